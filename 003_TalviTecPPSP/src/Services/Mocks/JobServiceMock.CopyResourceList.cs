/*
 * Copies one named resource list of a given setting type from a source set to a destination set in
 * the mock's in-memory tables, then reports success through the callback. Each setting type has a
 * set array and a parallel array of list arrays, where the list array at index i belongs to set i.
 * The method finds the source set by name, then the source list by name inside that set, then the
 * destination set by name. It then appends a new PropDict, built from the source list's fields, to
 * the destination set's list array. The callback runs once, directly, after the switch has
 * finished.
 */
using System;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// Job service mock.
    /// </summary>
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Copies the JobResourceList.
        /// </summary>
        /// <param name="type">Setting type.</param>
        /// <param name="strSrcSet">Source set name.</param>
        /// <param name="strSrcList">Source list name.</param>
        /// <param name="strDistSet">Destination set name.</param>
        /// <param name="strDistList">Destination list name.</param>
        /// <param name="bForce">Force flag.</param>
        /// <param name="result">Result.</param>
        public void JobResourceListCopy(int type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, Action<PropDict> result)
        {
            // The int type is compared against PPSP_SETTING_TYPE members cast to int. Each case
            // picks which pair of set and list arrays is searched and which field layout the copy
            // gets. A type that matches no case reaches default and copies nothing, but the
            // callback below still reports success.
            switch (type)
            {
                // Normalizer copy. The cases below use the same four steps: find the source set,
                // find the source list in it, find the destination set, then append once. When
                // RecSetAry_Normalizer is null the whole case is skipped. RecListAry_Normalizer
                // itself is not checked, so it has to be non-null whenever the set array is.
                case ((int)CommonInfoEnum.PPSP_SETTING_TYPE.TRAP_NORMALIZER):
                    // Supply the result of copied TRAP_NORMALIZER
                    if (RecSetAry_Normalizer != null)
                    {
                        // iLen is read once and bounds both this scan and the destination scan
                        // below, because source and destination sets live in the same array. The
                        // loop does not stop at the first match: if two sets both carry the name
                        // strSrcSet, matching lists are copied out of each of them.
                        for (int i = 0, iLen = RecSetAry_Normalizer.Length; i < iLen; i++)
                        {
                            // The cast expects every item of the set array to be a PropDict; any
                            // other type throws InvalidCastException here.
                            PropDict sd = (PropDict)RecSetAry_Normalizer.item[i];
                            // The value of the set's first entry is what is compared with
                            // strSrcSet. string.Equals(object) is true only for a string with the
                            // same characters, compared ordinally and case-sensitively, so a
                            // non-string value never matches. A null strSrcSet throws
                            // NullReferenceException here as soon as the set array has an item.
                            if (strSrcSet.Equals(sd.item[0].val))
                            {
                                // RecListAry_Normalizer[i] is the list array paired with set i, so
                                // it is reached by the set's position rather than searched by
                                // name. jLen is fixed before the first pass. This matters when
                                // source and destination are the same set: the copy appended to
                                // this array lies past jLen, so the loop never visits or copies
                                // its own output.
                                for (int j = 0, jLen = RecListAry_Normalizer[i].Length; j < jLen; j++)
                                {
                                    PropDict ld = (PropDict)RecListAry_Normalizer[i].item[j];
                                    // Lists are matched the same way, by the value of their first
                                    // entry. Every list in the set whose name equals strSrcList is
                                    // copied, so duplicate names in the source set produce several
                                    // appended copies, each named strDistList.
                                    if (strSrcList.Equals(ld.item[0].val))
                                    {
                                        // The destination search restarts at index 0 over the same
                                        // set array, so any set can be the destination, including
                                        // the source set itself. Example: sets A (list L1) and B
                                        // (no lists). Copying A/L1 to B/L2 matches i=0 and j=0;
                                        // then k=0 fails on A and k=1 finds B, so
                                        // RecListAry_Normalizer[1] gains one entry named L2.
                                        for (int k = 0; k < iLen; k++)
                                        {
                                            PropDict dd = (PropDict)RecSetAry_Normalizer.item[k];
                                            // Because of the break below, only the first set named
                                            // strDistSet receives the copy. If no set has that
                                            // name, the source is still found but nothing is
                                            // appended, and the callback still reports success.
                                            if (strDistSet.Equals(dd.item[0].val))
                                            {
                                                // A new PropDict is built key by key instead of
                                                // appending ld. This lets the copy have its own name
                                                // and timestamp, while ld is only read.
                                                PropDict d = new PropDict();
                                                // The name comes from strDistList, not from the
                                                // source list. The destination is not checked for a
                                                // list that already has this name, so an existing
                                                // entry stays and the array then holds two entries
                                                // with the same name.
                                                d.Add<string>("JobRecListName", strDistList);
                                                d.Add<string>("JobRecListComment", ld.Get<string>("JobRecListComment"));
                                                // The copy gets a fresh timestamp instead of the
                                                // source's. GetUnixTime returns a long and the cast
                                                // below narrows it to int. Unless the build turns on
                                                // overflow checking, a value above int.MaxValue
                                                // wraps instead of throwing.
                                                int time = 0;
                                                DateTime timeRead = DateTime.Now;
                                                long timeTemp = this.GetUnixTime(timeRead);
                                                time = (int)timeTemp;
                                                d.Add<int>("JobRecListDateTimeValue", time);
                                                // The same DateTime is also stored as text.
                                                // ToString() formats it with the current culture, so
                                                // both keys describe one moment, but the layout of
                                                // the string depends on the machine's settings.
                                                d.Add<string>("JobRecListDateTime", timeRead.ToString());
                                                // Each remaining normalizer key is read from ld with
                                                // the same type argument it is written with. A key
                                                // present in the source but not listed here is not
                                                // carried into the copy.
                                                d.Add<bool>("Comp_TextGraphic", ld.Get<bool>("Comp_TextGraphic"));
                                                d.Add<bool>("OverPrint", ld.Get<bool>("OverPrint"));
                                                d.Add<bool>("UnderColor_BlackGeneral", ld.Get<bool>("UnderColor_BlackGeneral"));
                                                d.Add<bool>("Transfer_Function", ld.Get<bool>("Transfer_Function"));
                                                d.Add<bool>("Halftone", ld.Get<bool>("Halftone"));
                                                d.Add<bool>("Copypage_Postscript2", ld.Get<bool>("Copypage_Postscript2"));
                                                d.Add<bool>("Portable_Job_Ticket", ld.Get<bool>("Portable_Job_Ticket"));
                                                d.Add<bool>("DSC_Exec", ld.Get<bool>("DSC_Exec"));
                                                d.Add<bool>("DSC_Warning_Log", ld.Get<bool>("DSC_Warning_Log"));
                                                d.Add<bool>("EPS_PagesizeChange_Artwork", ld.Get<bool>("EPS_PagesizeChange_Artwork"));
                                                d.Add<bool>("DSC_EPS_Info", ld.Get<bool>("DSC_EPS_Info"));
                                                d.Add<bool>("OPI_Comment", ld.Get<bool>("OPI_Comment"));
                                                d.Add<bool>("DSC_DocInfo", ld.Get<bool>("DSC_DocInfo"));
                                                // The page size and dpi are copied as plain ints
                                                // with no range or zero check.
                                                d.Add<int>("PageWidth", ld.Get<int>("PageWidth"));
                                                d.Add<int>("PageHeight", ld.Get<int>("PageHeight"));
                                                d.Add<int>("PageDpi", ld.Get<int>("PageDpi"));
                                                // The copy goes into the list array of set k, the
                                                // destination, not set i. When k equals i the source
                                                // array grows, and the fixed jLen keeps that new
                                                // entry out of the current scan.
                                                this.RecListAry_Normalizer[k].Add<PropDict>(d);
                                                // This break leaves only the destination loop. The
                                                // list loop and the set loop keep running, so
                                                // further lists or sets that match the source names
                                                // are still copied.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Ends the normalizer case whether anything matched or not; control then goes
                    // to the callback.
                    break;

                // Imposition copy, using the same search over RecSetAry_Imposition and
                // RecListAry_Imposition. Most keys are read from the source list, but the barcode
                // and cut-mark placement keys further down are written with fixed values.
                case ((int)CommonInfoEnum.PPSP_SETTING_TYPE.IMPOSITION):
                    // Supply the result of copied IMPOSITION
                    if (RecSetAry_Imposition != null)
                    {
                        // iLen again bounds both the source and destination scans over the
                        // imposition sets, and a null RecSetAry_Imposition skips the case.
                        for (int i = 0, iLen = RecSetAry_Imposition.Length; i < iLen; i++)
                        {
                            PropDict sd = (PropDict)RecSetAry_Imposition.item[i];
                            if (strSrcSet.Equals(sd.item[0].val))
                            {
                                // The imposition list array for set i is reached by position. jLen
                                // is captured before any append, so a same-set copy is not
                                // rescanned.
                                for (int j = 0, jLen = RecListAry_Imposition[i].Length; j < jLen; j++)
                                {
                                    PropDict ld = (PropDict)RecListAry_Imposition[i].item[j];
                                    if (strSrcList.Equals(ld.item[0].val))
                                    {
                                        for (int k = 0; k < iLen; k++)
                                        {
                                            PropDict dd = (PropDict)RecSetAry_Imposition.item[k];
                                            // Only the first imposition set whose first entry
                                            // equals strDistSet takes the copy.
                                            if (strDistSet.Equals(dd.item[0].val))
                                            {
                                                // Every Get below uses the same generic type
                                                // argument as the Add it feeds, so the copy keeps
                                                // each key's type. This includes the enum-typed keys
                                                // such as the auto-insert position, fascicle mode
                                                // and n-up layout.
                                                PropDict d = new PropDict();
                                                d.Add<string>("JobRecListName", strDistList);
                                                d.Add<string>("JobRecListComment", ld.Get<string>("JobRecListComment"));
                                                int time = 0;
                                                DateTime timeRead = DateTime.Now;
                                                long timeTemp = this.GetUnixTime(timeRead);
                                                time = (int)timeTemp;
                                                d.Add<int>("JobRecListDateTimeValue", time);
                                                d.Add<string>("JobRecListDateTime", timeRead.ToString());
                                                // Blank-space, sheet-size and finished-size values
                                                // are unsigned and are copied unchanged, with no
                                                // check that width and height agree with the named
                                                // size.
                                                d.Add<uint>("BlankSpaceUpAndDown",ld.Get<uint>("BlankSpaceUpAndDown"));
                                                d.Add<uint>("BlankSpaceRightAndLeft",ld.Get<uint>("BlankSpaceRightAndLeft"));
                                                d.Add<string>("BookBind",ld.Get<string>("BookBind"));
                                                d.Add<string>("BindOrientation",ld.Get<string>("BindOrientation"));
                                                d.Add<string>("BindTemplate",ld.Get<string>("BindTemplate"));
                                                d.Add<bool>("AutoInsertWhitePaper",ld.Get<bool>("AutoInsertWhitePaper"));
                                                d.Add<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition", ld.Get<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition"));
                                                
                                                d.Add<bool>("PageFrame",ld.Get<bool>("PageFrame"));
                                                // Fascicle mode, the fascicle count and its maximum
                                                // are copied separately; the count is not checked
                                                // against the maximum.
                                                d.Add<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode", ld.Get<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode"));
                                                d.Add<int>("NumberOfFascicle",ld.Get<int>("NumberOfFascicle"));
                                                d.Add<int>("MaxNumberOfFascicle",ld.Get<int>("MaxNumberOfFascicle"));
                                                d.Add<int>("LayoutRepeatY",ld.Get<int>("LayoutRepeatY"));
                                                d.Add<int>("LayoutRepeatX",ld.Get<int>("LayoutRepeatX"));
                                                d.Add<bool>("LayoutRepeatAutoCalculatation",ld.Get<bool>("LayoutRepeatAutoCalculatation"));
                                                // FlipBackCover is copied from the source list.
                                                d.Add<bool>("FlipBackCover", ld.Get<bool>("FlipBackCover"));                                                
                                                d.Add<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout", ld.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"));

                                                d.Add<string>("FixedForm",ld.Get<string>("FixedForm"));
                                                d.Add<string>("SheetSizeName", ld.Get<string>("SheetSizeName"));
                                                d.Add<uint>("SheetSizeWidth", ld.Get<uint>("SheetSizeWidth"));
                                                d.Add<uint>("SheetSizeHeight", ld.Get<uint>("SheetSizeHeight"));
                                                d.Add<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", ld.Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection"));

                                                d.Add<string>("FinishFixedForm", ld.Get<string>("FinishFixedForm"));
                                                d.Add<string>("FinishedSizeName", ld.Get<string>("FinishedSizeName"));
                                                d.Add<uint>("FinishedSizeWidth", ld.Get<uint>("FinishedSizeWidth"));
                                                d.Add<uint>("FinishedSizeHeight", ld.Get<uint>("FinishedSizeHeight"));

                                               // The finishing direction, rotation, fitting flag
                                               // and fitting method are copied as a group,
                                               // unchanged from the source.
                                               d.Add<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection", ld.Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection"));
                                               d.Add<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate", ld.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate"));
                                               d.Add<bool>("Fitting", ld.Get<bool>("Fitting"));
                                               d.Add<CommonInfoEnum.COMM_FITTING>("FittingMethod", ld.Get<CommonInfoEnum.COMM_FITTING>("FittingMethod"));
                                               d.Add<uint>("ImpositionMagnification",ld.Get<uint>("ImpositionMagnification"));
                                               d.Add<bool>("PageSizeErrStop",ld.Get<bool>("PageSizeErrStop"));

                                               // Bleed, virtual page size, rotation and crop or
                                               // registration mark settings come straight from the
                                               // source list.
                                               d.Add<uint>("BleedSize",ld.Get<uint>("BleedSize"));
                                               d.Add<uint>("VirtualPageSize",ld.Get<uint>("VirtualPageSize"));
                                               d.Add<CommonInfoEnum.COMM_ROTATE>("RotationAngle", ld.Get<CommonInfoEnum.COMM_ROTATE>("RotationAngle"));
                                               d.Add<bool>("CropRegiMark",ld.Get<bool>("CropRegiMark"));
                                               d.Add<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType", ld.Get<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType"));
                                               d.Add<uint>("TomboMarkPrintSide",ld.Get<uint>("TomboMarkPrintSide"));
                                               d.Add<uint>("TomboMarkPositionMode",ld.Get<uint>("TomboMarkPositionMode"));
                                               d.Add<bool>("CropPage",ld.Get<bool>("CropPage"));

                                               d.Add<bool>("PositioningRegiMark",ld.Get<bool>("PositioningRegiMark"));
                                               d.Add<bool>("FoldRegiMark",ld.Get<bool>("FoldRegiMark"));
                                               d.Add<bool>("RepeatRegiMark",ld.Get<bool>("RepeatRegiMark"));
                                               d.Add<int>("TomboMarkOffsetX",ld.Get<int>("TomboMarkOffsetX"));
                                               d.Add<int>("TomboMarkOffsetY",ld.Get<int>("TomboMarkOffsetY"));

                                               d.Add<bool>("BackMark",ld.Get<bool>("BackMark"));
                                               d.Add<bool>("BackSignature",ld.Get<bool>("BackSignature"));
                                               d.Add<uint>("BackSignatureFontSize",ld.Get<uint>("BackSignatureFontSize"));

                                               d.Add<bool>("ImpositionJobInformation",ld.Get<bool>("ImpositionJobInformation"));
                                               d.Add<uint>("JobInformationFontSize",ld.Get<uint>("JobInformationFontSize"));
                                               
                                               // Barcode and CutMark on/off flags and
                                               // BarcodeContent are read from the source.
                                               d.Add<bool>("Barcode",ld.Get<bool>("Barcode"));
                                               d.Add<bool>("CutMark",ld.Get<bool>("CutMark"));
                                               d.Add<string>("BarcodeContent",ld.Get<string>("BarcodeContent"));
                                               // From here to the cut-mark offsets, the keys are
                                               // not read from ld. Every copy receives these same
                                               // constants, so any custom origin, print side, text
                                               // flag, offsets or sizes in the source list are
                                               // replaced in the destination.
                                               d.Add<uint>("BarcodeCutMarkOrigin", 0);
                                               d.Add<uint>("BarcodeCutMarkPrintSide",0);
                                               d.Add<bool>("BarcodeTextPrint", true);
                                               d.Add<int>("BarcodeOffsetX", 56693);
                                               d.Add<int>("BarcodeOffsetY",5669);
                                               d.Add<uint>("CutMarkWidth",8504);
                                               d.Add<uint>("CutMarkHeight",2835);
                                               d.Add<int>("CutMarkOffSetX",5669);
                                               d.Add<int>("CutMarkOffSetY",5669);
                                               
                                               // Copying from the source resumes here with the
                                               // colour patch and page-number-outside-trim flags.
                                               d.Add<bool>("ImpositionColorPatch",ld.Get<bool>("ImpositionColorPatch"));
                                               d.Add<bool>("PrintPageNumberOutsideTrim",ld.Get<bool>("PrintPageNumberOutsideTrim"));

                                               // Margins, gaps and creep offsets are signed ints
                                               // and are copied as they are, so negative values
                                               // pass through.
                                               d.Add<int>("BindingMargin",ld.Get<int>("BindingMargin"));
                                               d.Add<int>("BackMargin",ld.Get<int>("BackMargin"));   
                                               
                                               d.Add<int>("GapX",ld.Get<int>("GapX"));
                                               d.Add<int>("GapY",ld.Get<int>("GapY"));
                                               d.Add<bool>("CreepSetting",ld.Get<bool>("CreepSetting"));
                                               d.Add<int>("CreepTotalOffset",ld.Get<int>("CreepTotalOffset"));
                                               
                                               d.Add<int>("CreepInitialOffsetY",ld.Get<int>("CreepInitialOffsetY"));
                                               d.Add<int>("CreepInitialOffsetX",ld.Get<int>("CreepInitialOffsetX"));
                                               d.Add<bool>("BleedInsert",ld.Get<bool>("BleedInsert"));
                                               // Duplex is stored as an int here, unlike the
                                               // enum-typed keys above, and is copied without
                                               // validation.
                                               d.Add<int>("Duplex",ld.Get<int>("Duplex"));
                                               d.Add<bool>("EvenRotate",ld.Get<bool>("EvenRotate"));
                                               
                                               d.Add<bool>("RepeatFlipHalf",ld.Get<bool>("RepeatFlipHalf"));
                                               d.Add<uint>("NumberOfCustomSheet",ld.Get<uint>("NumberOfCustomSheet"));
                                               d.Add<uint>("NumberOfRelativePage",ld.Get<uint>("NumberOfRelativePage"));
                                               d.Add<uint>("InvalidSizeWidth",ld.Get<uint>("InvalidSizeWidth"));
                                               d.Add<uint>("InvalidSizeLength",ld.Get<uint>("InvalidSizeLength"));
                                               
                                              // LayoutOrientation and the front and back layout
                                              // offsets are read and written as uint; the copy
                                              // holds the same values as the source.
                                              d.Add<uint>("LayoutOrientation",ld.Get<uint>("LayoutOrientation"));
                                              d.Add<uint>("LayoutAdjustOffsetFrontX",ld.Get<uint>("LayoutAdjustOffsetFrontX"));
                                              d.Add<uint>("LayoutAdjustOffsetFrontY",ld.Get<uint>("LayoutAdjustOffsetFrontY"));
                                              d.Add<uint>("LayoutAdjustOffsetBackX",ld.Get<uint>("LayoutAdjustOffsetBackX"));
                                              d.Add<uint>("LayoutAdjustOffsetBackY",ld.Get<uint>("LayoutAdjustOffsetBackY"));

                                              // The user mark list is stored as whatever Get
                                              // returns for UserMark_list. No per-mark entries are
                                              // rebuilt, unlike the nested info dictionaries built
                                              // in the watermark, form and clear pattern cases.
                                              d.Add<PropArray>("UserMark_list",ld.Get<PropArray>("UserMark_list"));

                                              // The automatic repeat options and repeat margins
                                              // close the imposition field set.
                                              d.Add<bool>("RepeatAuto",ld.Get<bool>("RepeatAuto"));
                                              d.Add<bool>("RepeatAllowRotate",ld.Get<bool>("RepeatAllowRotate"));
                                              d.Add<bool>("RepeatLayoutEvenly",ld.Get<bool>("RepeatLayoutEvenly"));
                                              d.Add<uint>("RepeatMarginWidth",ld.Get<uint>("RepeatMarginWidth"));
                                              d.Add<uint>("RepeatMarginLength",ld.Get<uint>("RepeatMarginLength"));

                                             // Appended to the destination set k. The following
                                             // break ends only the k loop, as in the normalizer
                                             // case.
                                             this.RecListAry_Imposition[k].Add<PropDict>(d);
                                             break;
                                         }
                                     }
                                 }
                             }
                         }
                     }
                 }

                    // Ends the imposition case.
                    break;

                // Page number copy over RecSetAry_PageNumber and RecListAry_PageNumber, with the
                // same search and the same single append per matched source list.
                case ((int)CommonInfoEnum.PPSP_SETTING_TYPE.PAGE_NUMBER):
                    // Supply the result of copied PAGE_NUMBER
                    if (RecSetAry_PageNumber != null)
                    {
                        // A null page number set array skips the case; otherwise every page number
                        // set is scanned, and more than one may match.
                        for (int i = 0, iLen = RecSetAry_PageNumber.Length; i < iLen; i++)
                        {
                            PropDict sd = (PropDict)RecSetAry_PageNumber.item[i];
                            if (strSrcSet.Equals(sd.item[0].val))
                            {
                                // The page number list array at index i is the one paired with set
                                // i.
                                for (int j = 0, jLen = RecListAry_PageNumber[i].Length; j < jLen; j++)
                                {
                                    PropDict ld = (PropDict)RecListAry_PageNumber[i].item[j];
                                    if (strSrcList.Equals(ld.item[0].val))
                                    {
                                        // The destination scan covers the whole page number set
                                        // array again, starting from 0.
                                        for (int k = 0; k < iLen; k++)
                                        {
                                            PropDict dd = (PropDict)RecSetAry_PageNumber.item[k];
                                            if (strDistSet.Equals(dd.item[0].val))
                                            {
                                                PropDict d = new PropDict();
                                                d.Add<string>("JobRecListName", strDistList);
                                                d.Add<string>("JobRecListComment", ld.Get<string>("JobRecListComment"));
                                                int time = 0;
                                                DateTime timeRead = DateTime.Now;
                                                long timeTemp = this.GetUnixTime(timeRead);
                                                time = (int)timeTemp;
                                                d.Add<int>("JobRecListDateTimeValue", time);
                                                d.Add<string>("JobRecListDateTime", timeRead.ToString());
                                                // StartPage, EndPage and IsAllPage are copied
                                                // independently. Nothing ties the range to the
                                                // all-pages flag or requires StartPage to be at most
                                                // EndPage.
                                                d.Add<int>("StartPage", ld.Get<int>("StartPage"));
                                                d.Add<int>("EndPage", ld.Get<int>("EndPage"));
                                                d.Add<int>("StartNumber", ld.Get<int>("StartNumber"));
                                                d.Add<bool>("IsAllPage", ld.Get<bool>("IsAllPage"));
                                                // The text before and after the number and the font
                                                // name are copied as strings; a null in the source
                                                // stays null in the copy.
                                                d.Add<string>("PresetString", ld.Get<string>("PresetString"));
                                                d.Add<string>("PostsetString", ld.Get<string>("PostsetString"));
                                                d.Add<string>("FontName", ld.Get<string>("FontName"));
                                                d.Add<int>("FontNameId", ld.Get<int>("FontNameId"));
                                                d.Add<int>("FontSizeId", ld.Get<int>("FontSizeId"));
                                                d.Add<int>("FontColorId", ld.Get<int>("FontColorId"));
                                                // Each font colour channel is its own int and is
                                                // copied without clamping to any range.
                                                d.Add<int>("FontColor_C", ld.Get<int>("FontColor_C"));
                                                d.Add<int>("FontColor_M", ld.Get<int>("FontColor_M"));
                                                d.Add<int>("FontColor_Y", ld.Get<int>("FontColor_Y"));
                                                d.Add<int>("FontColor_K", ld.Get<int>("FontColor_K"));
                                                d.Add<int>("BackTransId", ld.Get<int>("BackTransId"));
                                                d.Add<bool>("IsBackTrans", ld.Get<bool>("IsBackTrans"));
                                                d.Add<bool>("IsBackColor", ld.Get<bool>("IsBackColor"));
                                                d.Add<int>("BackColorId", ld.Get<int>("BackColorId"));
                                                // The background colour channels are handled the
                                                // same way as the font channels, next to the
                                                // background colour id and the transparency
                                                // settings.
                                                d.Add<int>("BackColor_C", ld.Get<int>("BackColor_C"));
                                                d.Add<int>("BackColor_M", ld.Get<int>("BackColor_M"));
                                                d.Add<int>("BackColor_Y", ld.Get<int>("BackColor_Y"));
                                                d.Add<int>("BackColor_K", ld.Get<int>("BackColor_K"));
                                                // Print positions for both sides and the page
                                                // offsets complete the page number fields.
                                                d.Add<int>("PrintPos_Side1", ld.Get<int>("PrintPos_Side1"));
                                                d.Add<int>("PrintPos_Side2", ld.Get<int>("PrintPos_Side2"));
                                                d.Add<int>("PageOffset_X", ld.Get<int>("PageOffset_X"));
                                                d.Add<int>("PageOffset_Y", ld.Get<int>("PageOffset_Y"));
                                                // Appended to the destination page number set k.
                                                this.RecListAry_PageNumber[k].Add<PropDict>(d);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Ends the page number case.
                    break;

                // Trapping copy over RecSetAry_Trapping and RecListAry_Trapping with the same
                // nested search.
                case ((int)CommonInfoEnum.PPSP_SETTING_TYPE.TRAPPING):
                    // Supply the result of copied TRAPPING
                    if (RecSetAry_Trapping != null)
                    {
                        // Duplicate source set names cause a copy from each one, as in the other
                        // cases.
                        for (int i = 0, iLen = RecSetAry_Trapping.Length; i < iLen; i++)
                        {
                            PropDict sd = (PropDict)RecSetAry_Trapping.item[i];
                            if (strSrcSet.Equals(sd.item[0].val))
                            {
                                // Positional pairing again: RecListAry_Trapping[i] holds the lists
                                // of set i.
                                for (int j = 0, jLen = RecListAry_Trapping[i].Length; j < jLen; j++)
                                {
                                    PropDict ld = (PropDict)RecListAry_Trapping[i].item[j];
                                    if (strSrcList.Equals(ld.item[0].val))
                                    {
                                        // The destination set is searched over the full trapping
                                        // set array.
                                        for (int k = 0; k < iLen; k++)
                                        {
                                            PropDict dd = (PropDict)RecSetAry_Trapping.item[k];
                                            if (strDistSet.Equals(dd.item[0].val))
                                            {
                                                PropDict d = new PropDict();
                                                d.Add<string>("JobRecListName", strDistList);
                                                d.Add<string>("JobRecListComment", ld.Get<string>("JobRecListComment"));
                                                int time = 0;
                                                DateTime timeRead = DateTime.Now;
                                                long timeTemp = this.GetUnixTime(timeRead);
                                                time = (int)timeTemp;
                                                d.Add<int>("JobRecListDateTimeValue", time);
                                                d.Add<string>("JobRecListDateTime", timeRead.ToString());
                                                // Trap widths, image options, style and threshold
                                                // values are copied one key at a time with matching
                                                // types.
                                                d.Add<int>("TrapWidth_Default", ld.Get<int>("TrapWidth_Default"));
                                                d.Add<int>("TrapWidth_Black", ld.Get<int>("TrapWidth_Black"));
                                                d.Add<int>("TrapImage_Distribution", ld.Get<int>("TrapImage_Distribution"));
                                                d.Add<bool>("TrapImage_IsObject", ld.Get<bool>("TrapImage_IsObject"));
                                                d.Add<bool>("TrapImage_IsBetweenImages", ld.Get<bool>("TrapImage_IsBetweenImages"));
                                                d.Add<bool>("TrapImage_IsInsideImages", ld.Get<bool>("TrapImage_IsInsideImages"));
                                                d.Add<bool>("TrapImage_Is1bitImages", ld.Get<bool>("TrapImage_Is1bitImages"));
                                                d.Add<int>("TrapStyle_Combine", ld.Get<int>("TrapStyle_Combine"));
                                                d.Add<int>("TrapStyle_Edge", ld.Get<int>("TrapStyle_Edge"));
                                                d.Add<int>("TrapThreshold_ColorDiff", ld.Get<int>("TrapThreshold_ColorDiff"));
                                                d.Add<int>("TrapThreshold_BlackColorLimit", ld.Get<int>("TrapThreshold_BlackColorLimit"));
                                                d.Add<int>("TrapThreshold_BlackDensityLimit", ld.Get<int>("TrapThreshold_BlackDensityLimit"));
                                                d.Add<int>("TrapThreshold_TrapLimitSlide", ld.Get<int>("TrapThreshold_TrapLimitSlide"));
                                                d.Add<int>("TrapThreshold_TrapReducedColor", ld.Get<int>("TrapThreshold_TrapReducedColor"));
                                                // The ink style list is passed on as whatever Get
                                                // returns for InkStyle_list; its entries are not
                                                // rebuilt.
                                                d.Add<PropArray>("InkStyle_list", ld.Get<PropArray>("InkStyle_list"));
                                                // Appended to the trapping list array of destination
                                                // set k.
                                                this.RecListAry_Trapping[k].Add<PropDict>(d);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Ends the trapping case.
                    break;

                // Custom note copy. Besides the name, comment and timestamp shared by every case,
                // it carries only the note file name.
                case ((int)CommonInfoEnum.PPSP_SETTING_TYPE.CUSTOM_NOTE):
                    // Supply the result of copied CUSTOM_NOTE
                    if (RecSetAry_CustomNote != null)
                    {
                        // A null custom note set array skips the case.
                        for (int i = 0, iLen = RecSetAry_CustomNote.Length; i < iLen; i++)
                        {
                            PropDict sd = (PropDict)RecSetAry_CustomNote.item[i];
                            if (strSrcSet.Equals(sd.item[0].val))
                            {
                                // The custom note lists of set i are reached by position.
                                for (int j = 0, jLen = RecListAry_CustomNote[i].Length; j < jLen; j++)
                                {
                                    PropDict ld = (PropDict)RecListAry_CustomNote[i].item[j];
                                    if (strSrcList.Equals(ld.item[0].val))
                                    {
                                        // The destination custom note set is looked up by the
                                        // value of its first entry.
                                        for (int k = 0; k < iLen; k++)
                                        {
                                            PropDict dd = (PropDict)RecSetAry_CustomNote.item[k];
                                            if (strDistSet.Equals(dd.item[0].val))
                                            {
                                                PropDict d = new PropDict();
                                                d.Add<string>("JobRecListName", strDistList);
                                                d.Add<string>("JobRecListComment", ld.Get<string>("JobRecListComment"));
                                                int time = 0;
                                                DateTime timeRead = DateTime.Now;
                                                long timeTemp = this.GetUnixTime(timeRead);
                                                time = (int)timeTemp;
                                                d.Add<int>("JobRecListDateTimeValue", time);
                                                d.Add<string>("JobRecListDateTime", timeRead.ToString());
                                                // The file name is copied as it is, so the source
                                                // list and the copy then hold the same file name.
                                                d.Add<string>("CustomNoteFileName", ld.Get<string>("CustomNoteFileName"));
                                                this.RecListAry_CustomNote[k].Add<PropDict>(d);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Ends the custom note case.
                    break;

                // Note copy. Every field is a bool flag read and written under the same key.
                case ((int)CommonInfoEnum.PPSP_SETTING_TYPE.NOTE):
                    // Supply the result of copied NOTE
                    if (RecSetAry_Note != null)
                    {
                        // As in the other cases, the scan continues after a match, so duplicate
                        // source set names are all copied from.
                        for (int i = 0, iLen = RecSetAry_Note.Length; i < iLen; i++)
                        {
                            PropDict sd = (PropDict)RecSetAry_Note.item[i];
                            if (strSrcSet.Equals(sd.item[0].val))
                            {
                                // The note lists of set i are scanned up to the length captured
                                // before any append.
                                for (int j = 0, jLen = RecListAry_Note[i].Length; j < jLen; j++)
                                {
                                    PropDict ld = (PropDict)RecListAry_Note[i].item[j];
                                    if (strSrcList.Equals(ld.item[0].val))
                                    {
                                        // The destination note set is searched from index 0, so
                                        // the source set can also be the destination.
                                        for (int k = 0; k < iLen; k++)
                                        {
                                            PropDict dd = (PropDict)RecSetAry_Note.item[k];
                                            if (strDistSet.Equals(dd.item[0].val))
                                            {
                                                PropDict d = new PropDict();
                                                d.Add<string>("JobRecListName", strDistList);
                                                d.Add<string>("JobRecListComment", ld.Get<string>("JobRecListComment"));
                                                int time = 0;
                                                DateTime timeRead = DateTime.Now;
                                                long timeTemp = this.GetUnixTime(timeRead);
                                                time = (int)timeTemp;
                                                d.Add<int>("JobRecListDateTimeValue", time);
                                                d.Add<string>("JobRecListDateTime", timeRead.ToString());
                                                // Each flag below is read from the source and
                                                // written under the same key. A flag missing from
                                                // this sequence would not appear in copies even if
                                                // the source holds it.
                                                d.Add<bool>("bJobName", ld.Get<bool>("bJobName"));
                                                d.Add<bool>("bLogicPrinterName", ld.Get<bool>("bLogicPrinterName"));
                                                d.Add<bool>("bColorMode", ld.Get<bool>("bColorMode"));
                                                d.Add<bool>("bPrinterMode", ld.Get<bool>("bPrinterMode"));
                                                d.Add<bool>("bRGB_ColorCorrect", ld.Get<bool>("bRGB_ColorCorrect"));
                                                d.Add<bool>("bRGB_GammaCorrect", ld.Get<bool>("bRGB_GammaCorrect"));
                                                d.Add<bool>("bRGB_WhitePoint", ld.Get<bool>("bRGB_WhitePoint"));
                                                d.Add<bool>("bRGB_OutputProfile", ld.Get<bool>("bRGB_OutputProfile"));
                                                d.Add<bool>("bRGB_OutputIntent", ld.Get<bool>("bRGB_OutputIntent"));
                                                d.Add<bool>("bsRGB_CombineSplitImages", ld.Get<bool>("bsRGB_CombineSplitImages"));
                                                d.Add<bool>("bsRGB_Brightness", ld.Get<bool>("bsRGB_Brightness"));
                                                d.Add<bool>("bsRGB_Contrast", ld.Get<bool>("bsRGB_Contrast"));
                                                d.Add<bool>("bsRGB_Saturation", ld.Get<bool>("bsRGB_Saturation"));
                                                d.Add<bool>("bsRGB_AutoWhiteBalance", ld.Get<bool>("bsRGB_AutoWhiteBalance"));
                                                d.Add<bool>("bsRGB_FleshColor", ld.Get<bool>("bsRGB_FleshColor"));
                                                d.Add<bool>("bCMYK_Simulation", ld.Get<bool>("bCMYK_Simulation"));
                                                d.Add<bool>("bPDFX_OutputIntent", ld.Get<bool>("bPDFX_OutputIntent"));
                                                d.Add<bool>("bSpotColor_CorrectProfile", ld.Get<bool>("bSpotColor_CorrectProfile"));
                                                d.Add<bool>("bSpotColor_CorrectIntent", ld.Get<bool>("bSpotColor_CorrectIntent"));
                                                d.Add<bool>("bUserAdjust_Photo", ld.Get<bool>("bUserAdjust_Photo"));
                                                d.Add<bool>("bUserAdjust_Text", ld.Get<bool>("bUserAdjust_Text"));
                                                d.Add<bool>("bSpotColor_CorrectComposite", ld.Get<bool>("bSpotColor_CorrectComposite"));
                                                d.Add<bool>("bSmoothing", ld.Get<bool>("bSmoothing"));
                                                d.Add<bool>("bScreeningType", ld.Get<bool>("bScreeningType"));
                                                d.Add<bool>("bCalibration", ld.Get<bool>("bCalibration"));
                                                d.Add<bool>("b2ColorPrintSim", ld.Get<bool>("b2ColorPrintSim"));
                                                d.Add<bool>("bImageEnhance", ld.Get<bool>("bImageEnhance"));
                                                d.Add<bool>("bAutoTrapping", ld.Get<bool>("bAutoTrapping"));
                                                d.Add<bool>("bBrightnessAdjust", ld.Get<bool>("bBrightnessAdjust"));
                                                d.Add<bool>("bSharpnessAdjust", ld.Get<bool>("bSharpnessAdjust"));
                                                d.Add<bool>("bPostRIPColor_CorrectMode", ld.Get<bool>("bPostRIPColor_CorrectMode"));
                                                d.Add<bool>("bTonerQuantity_Adjust", ld.Get<bool>("bTonerQuantity_Adjust"));
                                                d.Add<bool>("bColorReplace", ld.Get<bool>("bColorReplace"));
                                                d.Add<bool>("bImageQuality", ld.Get<bool>("bImageQuality"));
                                                d.Add<bool>("bAdjustStroke", ld.Get<bool>("bAdjustStroke"));
                                                d.Add<bool>("bGradation", ld.Get<bool>("bGradation"));
                                                d.Add<bool>("bIgnoreTrapping", ld.Get<bool>("bIgnoreTrapping"));
                                                d.Add<bool>("bComposite_Overprint", ld.Get<bool>("bComposite_Overprint"));
                                                d.Add<bool>("bDensityAdjust_Photo", ld.Get<bool>("bDensityAdjust_Photo"));
                                                d.Add<bool>("bDensityAdjust_Text", ld.Get<bool>("bDensityAdjust_Text"));
                                                d.Add<bool>("bSpotColor_Transparency", ld.Get<bool>("bSpotColor_Transparency"));
                                                d.Add<bool>("bOverPrint_K", ld.Get<bool>("bOverPrint_K"));
                                                d.Add<bool>("bDetectColor", ld.Get<bool>("bDetectColor"));
                                                d.Add<bool>("bPrintJPEG_EPS", ld.Get<bool>("bPrintJPEG_EPS"));
                                                d.Add<bool>("bPDF_Preflight", ld.Get<bool>("bPDF_Preflight"));
                                                d.Add<bool>("bSpotColor_ApplyCMYK", ld.Get<bool>("bSpotColor_ApplyCMYK"));
                                                d.Add<bool>("bAdvancedGloss", ld.Get<bool>("bAdvancedGloss"));
                                                d.Add<bool>("bNoiseReduction", ld.Get<bool>("bNoiseReduction"));
                                                // Appended to the note list array of set k.
                                                this.RecListAry_Note[k].Add<PropDict>(d);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Ends the note case.
                    break;

                // Colour patch copy. Like custom note, it carries only a file name as its payload.
                case ((int)CommonInfoEnum.PPSP_SETTING_TYPE.COLOR_PATCH):
                    // Supply the result of copied COLOR_PATCH
                    if (RecSetAry_ColorPatch != null)
                    {
                        // A null colour patch set array skips the case.
                        for (int i = 0, iLen = RecSetAry_ColorPatch.Length; i < iLen; i++)
                        {
                            PropDict sd = (PropDict)RecSetAry_ColorPatch.item[i];
                            if (strSrcSet.Equals(sd.item[0].val))
                            {
                                // RecListAry_ColorPatch[i] holds the lists of set i.
                                for (int j = 0, jLen = RecListAry_ColorPatch[i].Length; j < jLen; j++)
                                {
                                    PropDict ld = (PropDict)RecListAry_ColorPatch[i].item[j];
                                    if (strSrcList.Equals(ld.item[0].val))
                                    {
                                        // Only the first colour patch set named strDistSet
                                        // receives the copy.
                                        for (int k = 0; k < iLen; k++)
                                        {
                                            PropDict dd = (PropDict)RecSetAry_ColorPatch.item[k];
                                            if (strDistSet.Equals(dd.item[0].val))
                                            {
                                                PropDict d = new PropDict();
                                                d.Add<string>("JobRecListName", strDistList);
                                                d.Add<string>("JobRecListComment", ld.Get<string>("JobRecListComment"));
                                                int time = 0;
                                                DateTime timeRead = DateTime.Now;
                                                long timeTemp = this.GetUnixTime(timeRead);
                                                time = (int)timeTemp;
                                                d.Add<int>("JobRecListDateTimeValue", time);
                                                d.Add<string>("JobRecListDateTime", timeRead.ToString());
                                                // The source's file name is carried over unchanged.
                                                d.Add<string>("ColorPatchFileName", ld.Get<string>("ColorPatchFileName"));
                                                this.RecListAry_ColorPatch[k].Add<PropDict>(d);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Ends the colour patch case.
                    break;

                // Watermark copy. Its payload is a colour type value and a nested info dictionary
                // that is rebuilt rather than carried over.
                case ((int)CommonInfoEnum.PPSP_SETTING_TYPE.WATERMARK):
                    //Supply the result of copied WATERMARK
                    if (this.RecSetAry_Watermark != null)
                    {
                        // A null watermark set array skips the case; otherwise all watermark sets
                        // are scanned.
                        for (int i = 0, iLen = this.RecSetAry_Watermark.Length; i < iLen; i++)
                        {
                            PropDict sd = (PropDict)this.RecSetAry_Watermark.item[i];
                            if (strSrcSet.Equals(sd.item[0].val))
                            {
                                // The watermark lists of set i are scanned up to the length fixed
                                // before any append.
                                for (int j = 0, jLen = this.RecListAry_Watermark[i].Length; j < jLen; j++)
                                {
                                    PropDict ld = (PropDict)this.RecListAry_Watermark[i].item[j];
                                    if (strSrcList.Equals(ld.item[0].val))
                                    {
                                        // The destination watermark set is found by a fresh scan
                                        // from index 0.
                                        for (int k = 0; k < iLen; k++)
                                        {
                                            PropDict dd = (PropDict)this.RecSetAry_Watermark.item[k];
                                            if (strDistSet.Equals(dd.item[0].val))
                                            {
                                                PropDict d = new PropDict();
                                                d.Add<string>("JobRecListName", strDistList);
                                                d.Add<string>("JobRecListComment", ld.Get<string>("JobRecListComment"));
                                                int time = 0;
                                                DateTime timeRead = DateTime.Now;
                                                long timeTemp = this.GetUnixTime(timeRead);
                                                time = (int)timeTemp;
                                                d.Add<int>("JobRecListDateTimeValue", time);
                                                d.Add<string>("JobRecListDateTime", timeRead.ToString());
                                                // The top-level colour type value is copied from the
                                                // source list, separately from the
                                                // WatermarkColorType inside the nested info.
                                                d.Add<uint>("WatermarkColorTypeValue", ld.Get<uint>("WatermarkColorTypeValue"));
                                                // Watermark_Info is a new nested PropDict, so the
                                                // copy gets its own dictionary with these seven keys
                                                // instead of the source's WatermarkInfo entry.
                                                // WatermarkInfo starts as an empty PropDict and is
                                                // then replaced by whatever Get returns for that
                                                // key.
                                                PropDict Watermark_Info = new PropDict();
                                                PropDict WatermarkInfo = new PropDict();
                                                WatermarkInfo = ld.Get<PropDict>("WatermarkInfo");
                                                // WatermarkId is set to 1 in every copy rather than
                                                // taken from the source. The remaining six fields
                                                // are read from the source's nested WatermarkInfo.
                                                Watermark_Info.Add<int>("WatermarkId", 1);
                                                Watermark_Info.Add<string>("WatermarkName", WatermarkInfo.Get<string>("WatermarkName"));
                                                Watermark_Info.Add<uint>("WatermarkJobId", WatermarkInfo.Get<uint>("WatermarkJobId"));
                                                Watermark_Info.Add<string>("WatermarkJobName", WatermarkInfo.Get<string>("WatermarkJobName"));
                                                Watermark_Info.Add<uint>("WatermarkJobDataId", WatermarkInfo.Get<uint>("WatermarkJobDataId"));
                                                Watermark_Info.Add<uint>("WatermarkPaperSize", WatermarkInfo.Get<uint>("WatermarkPaperSize"));
                                                Watermark_Info.Add<uint>("WatermarkColorType", WatermarkInfo.Get<uint>("WatermarkColorType"));
                                                // The rebuilt dictionary is stored under the same
                                                // key, WatermarkInfo, that it was read from.
                                                d.Add<PropDict>("WatermarkInfo", Watermark_Info);
                                                // Appended to the watermark list array of
                                                // destination set k.
                                                this.RecListAry_Watermark[k].Add<PropDict>(d);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Ends the watermark case.
                    break;

                // Form copy. Like watermark, it rebuilds a nested info dictionary, but with more
                // fields.
                case ((int)CommonInfoEnum.PPSP_SETTING_TYPE.FORM):
                    // Supply the result of copied FORM
                    if (this.RecSetAry_Form != null)
                    {
                        // A null form set array skips the case.
                        for (int i = 0, iLen = this.RecSetAry_Form.Length; i < iLen; i++)
                        {
                            PropDict sd = (PropDict)this.RecSetAry_Form.item[i];
                            if (strSrcSet.Equals(sd.item[0].val))
                            {
                                // RecListAry_Form[i] holds the form lists of set i.
                                for (int j = 0, jLen = this.RecListAry_Form[i].Length; j < jLen; j++)
                                {
                                    PropDict ld = (PropDict)this.RecListAry_Form[i].item[j];
                                    if (strSrcList.Equals(ld.item[0].val))
                                    {
                                        // The destination form set is searched across the whole
                                        // array.
                                        for (int k = 0; k < iLen; k++)
                                        {
                                            PropDict dd = (PropDict)this.RecSetAry_Form.item[k];
                                            if (strDistSet.Equals(dd.item[0].val))
                                            {
                                                PropDict d = new PropDict();
                                                d.Add<string>("JobRecListName", strDistList);
                                                d.Add<string>("JobRecListComment", ld.Get<string>("JobRecListComment"));
                                                int time = 0;
                                                DateTime timeRead = DateTime.Now;
                                                long timeTemp = this.GetUnixTime(timeRead);
                                                time = (int)timeTemp;
                                                d.Add<int>("JobRecListDateTimeValue", time);
                                                d.Add<string>("JobRecListDateTime", timeRead.ToString());
                                                // Form_Info is a new nested dictionary that receives
                                                // sixteen keys read from the source's FormInfo.
                                                // FormInfo is first set to an empty PropDict and
                                                // then replaced by the result of Get.
                                                PropDict Form_Info = new PropDict();
                                                PropDict FormInfo = new PropDict();
                                                FormInfo = ld.Get<PropDict>("FormInfo");

                                                // Unlike the watermark and clear pattern cases,
                                                // FormId is copied from the source, so the source
                                                // and the copy carry the same form id.
                                                Form_Info.Add<uint>("FormId", FormInfo.Get<uint>("FormId"));
                                                Form_Info.Add<string>("FormName", FormInfo.Get<string>("FormName"));
                                                Form_Info.Add<uint>("FormJobId", FormInfo.Get<uint>("FormJobId"));
                                                Form_Info.Add<string>("FormJobName", FormInfo.Get<string>("FormJobName"));
                                                Form_Info.Add<uint>("FormJobDataId", FormInfo.Get<uint>("FormJobDataId"));
                                                Form_Info.Add<uint>("FormPaperSize", FormInfo.Get<uint>("FormPaperSize"));
                                                Form_Info.Add<uint>("FormPageNum", FormInfo.Get<uint>("FormPageNum"));
                                                Form_Info.Add<string>("FormOwner", FormInfo.Get<string>("FormOwner"));
                                                Form_Info.Add<uint>("FormFileType", FormInfo.Get<uint>("FormFileType"));
                                                // The input time is kept as a DateTime value here,
                                                // not converted like the list's own timestamp.
                                                Form_Info.Add<DateTime>("FormInputDateTimeValue", FormInfo.Get<DateTime>("FormInputDateTimeValue"));
                                                // The file size is read and written as ulong,
                                                // matching its type in the source.
                                                Form_Info.Add<ulong>("FormFileSize", FormInfo.Get<ulong>("FormFileSize"));
                                                Form_Info.Add<string>("FormApplication", FormInfo.Get<string>("FormApplication"));
                                                Form_Info.Add<uint>("FormStatus", FormInfo.Get<uint>("FormStatus"));
                                                Form_Info.Add<string>("FormAccount", FormInfo.Get<string>("FormAccount"));
                                                Form_Info.Add<int>("FormRipData", FormInfo.Get<int>("FormRipData"));
                                                Form_Info.Add<uint>("FormColorType", FormInfo.Get<uint>("FormColorType"));
                                                // The rebuilt dictionary is stored under FormInfo,
                                                // the key it was read from.
                                                d.Add<PropDict>("FormInfo", Form_Info);
                                                // Appended to the form list array of destination set
                                                // k.
                                                this.RecListAry_Form[k].Add<PropDict>(d);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Ends the form case.
                    break;

                // Clear pattern copy. It follows the watermark pattern: a rebuilt nested info
                // dictionary with a fixed id.
                case ((int)CommonInfoEnum.PPSP_SETTING_TYPE.CLEAR_PATTERN):
                    // Supply the result of copied CLEAR_PATTERN
                    if (this.RecSetAry_ClearPattern != null)
                    {
                        // A null clear pattern set array skips the case.
                        for (int i = 0, iLen = this.RecSetAry_ClearPattern.Length; i < iLen; i++)
                        {
                            PropDict sd = (PropDict)this.RecSetAry_ClearPattern.item[i];
                            if (strSrcSet.Equals(sd.item[0].val))
                            {
                                // The clear pattern lists of set i are reached by position, with
                                // jLen fixed before any append.
                                for (int j = 0, jLen = this.RecListAry_ClearPattern[i].Length; j < jLen; j++)
                                {
                                    PropDict ld = (PropDict)this.RecListAry_ClearPattern[i].item[j];
                                    if (strSrcList.Equals(ld.item[0].val))
                                    {
                                        // The destination clear pattern set is found by a full
                                        // scan from index 0.
                                        for (int k = 0; k < iLen; k++)
                                        {
                                            PropDict dd = (PropDict)this.RecSetAry_ClearPattern.item[k];
                                            if (strDistSet.Equals(dd.item[0].val))
                                            {
                                                PropDict d = new PropDict();
                                                d.Add<string>("JobRecListName", strDistList);
                                                d.Add<string>("JobRecListComment", ld.Get<string>("JobRecListComment"));
                                                int time = 0;
                                                DateTime timeRead = DateTime.Now;
                                                long timeTemp = this.GetUnixTime(timeRead);
                                                time = (int)timeTemp;
                                                d.Add<int>("JobRecListDateTimeValue", time);
                                                d.Add<string>("JobRecListDateTime", timeRead.ToString());
                                                // ClearPattern_Info is newly built. ClearPatternInfo
                                                // is replaced by whatever Get returns before its
                                                // fields are read.
                                                PropDict ClearPattern_Info = new PropDict();
                                                PropDict ClearPatternInfo = new PropDict();
                                                ClearPatternInfo = ld.Get<PropDict>("ClearPatternInfo");
                                                // ClearPatternId is set to 1 in every copy; the
                                                // name, job id, job name, job data id and paper size
                                                // come from the source.
                                                ClearPattern_Info.Add<int>("ClearPatternId", 1);
                                                ClearPattern_Info.Add<string>("ClearPatternName", ClearPatternInfo.Get<string>("ClearPatternName"));
                                                ClearPattern_Info.Add<uint>("ClearPatternJobId", ClearPatternInfo.Get<uint>("ClearPatternJobId"));
                                                ClearPattern_Info.Add<string>("ClearPatternJobName", ClearPatternInfo.Get<string>("ClearPatternJobName"));
                                                ClearPattern_Info.Add<uint>("ClearPatternJobDataId", ClearPatternInfo.Get<uint>("ClearPatternJobDataId"));
                                                ClearPattern_Info.Add<uint>("ClearPatternPaperSize", ClearPatternInfo.Get<uint>("ClearPatternPaperSize"));
                                                // Stored under ClearPatternInfo, the key it was read
                                                // from.
                                                d.Add<PropDict>("ClearPatternInfo", ClearPattern_Info);
                                                // Appended to the clear pattern list array of
                                                // destination set k.
                                                this.RecListAry_ClearPattern[k].Add<PropDict>(d);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Ends the clear pattern case.
                    break;

                // Setting types without a case here change nothing.
                default:
                    break;
            }

            // The reply is built after the switch, outside every branch, so it is the same
            // whatever happened. bResult is true and nDetail is NONE even when no source set,
            // source list or destination set matched, so callers cannot tell from it whether a
            // list was added.
            var ret = new PropDict();
            ret.Add("bResult", true);
            ret.Add("nDetail", (int)CommonInfoEnum.PPSP_DETAIL_INFO.NONE);
            // result is invoked once, synchronously, before the method returns. A null callback
            // throws NullReferenceException here, after any copy has already been appended.
            result(ret);
        }
    }
}
