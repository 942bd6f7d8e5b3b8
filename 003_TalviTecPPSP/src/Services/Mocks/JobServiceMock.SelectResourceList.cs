/*
 * Answers a request for one stored job preset from in-memory data instead of a print server. The
 * integer type picks a category. Each category has two parallel collections: a RecSetAry_ array of
 * named record sets, and a RecListAry_ array whose entry at the same index holds that set's
 * records. The method scans the first collection by set name and the matching list by record name,
 * then copies selected keys into one result dictionary. Every successful branch jumps to a shared
 * ending that adds the status keys and invokes the callback once, synchronously, before returning.
 */
using System;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
#region IJobService Members

        /// <summary>
        /// Looks up one stored preset and hands it back through callback. It finds the record set
        /// whose JobRecSetName equals recSet among the arrays for category type. It then finds the
        /// record in that set's list whose JobRecListName equals select. It copies a fixed set of
        /// keys from that record into a new PropDict, adds bResult, and calls callback with it. When
        /// nothing is copied, it answers as the server does for a resource that does not exist:
        /// bResult false with nDetail -17.
        /// Which keys are copied, and with which type argument, depends on type. A caller reads
        /// each key with the type given to Add here; for example, BlankSpaceUpAndDown is a uint and
        /// TomboMarkOffsetX an int.
        /// </summary>
        public void GetSelectJobResourcList(int type, string recSet, string select, Action<PrintService.PropDict> callback)
        {
            // Every branch writes into this single dictionary, and the ending reads only its
            // Length to decide between success and failure. A branch that stops before copying
            // anything therefore needs no flag of its own to report a miss.
            PrintService.PropDict result = new PrintService.PropDict();
            // Holds the number of record sets in the chosen category. It is set again at the top
            // of each case, so its starting value of zero only matters when no case runs, and then
            // it is never read.
            int count=0;

            // Each case label is the int value of an ApplicationEnum member, so callers pass the
            // enum cast to int. Each case reads only its own pair of RecSetAry_ and RecListAry_
            // members and copies its own key set. Adding a category means adding both collections
            // and a new case.
            switch(type)
            {
                // If a value appears in no case, the switch does nothing and the result is the
                // not-found answer.
                case (int)ApplicationEnum.KNORMALIZER:
                    // The loop bound comes from the set array. The list array is indexed with the
                    // same i, so RecListAry_Normalizer must hold an entry for every index below
                    // this count.
                    count = RecSetAry_Normalizer.Length;
                    // The index i ties a record set to its record list. Set i's records are found
                    // only at RecListAry_Normalizer[i], so reordering one collection without the
                    // other would pair names with the wrong records.
                    for(int i=0;i<count;i++)
                    {
                        // The cast requires every entry in the set array to be a PropDict. Only
                        // the JobRecSetName key of the set is read. Other keys it may hold play no
                        // part in the lookup.
                        PrintService.PropDict recordSet=(PrintService.PropDict)RecSetAry_Normalizer.item[i];
                        // Equals is called on recSet, so a null recSet throws
                        // NullReferenceException as soon as one record set exists. The string
                        // comparison is ordinal and case-sensitive, so "Default" does not match
                        // "default". If the set array is empty, no comparison runs and the
                        // not-found answer comes back.
                        if(recSet.Equals(recordSet.Get<string>("JobRecSetName")))
                        {
                            // This is the list paired with the matched set. If the list is empty,
                            // the inner loop runs zero times and control falls to the break below,
                            // so the call reports not found.
                            PrintService.PropArray ja=RecListAry_Normalizer[i];
                            // Length is read once into j before the loop starts. Records are
                            // tested in order k = 0, 1, 2…, so the first record whose name equals
                            // select is the one returned.
                            for(int j=ja.Length,k=0;k<j;k++)
                            {
                                PrintService.PropDict r=(PrintService.PropDict)ja.item[k];
                                // Equals is called on select, so a null select throws only once a
                                // set has matched and that set holds at least one record. The
                                // comparison is ordinal and case-sensitive, like the set-name
                                // test.
                                if(select.Equals(r.Get<string>("JobRecListName")))
                                {
                                    // Each key is read with the same type argument it is written
                                    // with. A stored record that holds a key under a different
                                    // type would be read through Get with this type, so the stored
                                    // data and this list must agree.
                                    result.Add<string>("JobRecListName",r.Get<string>("JobRecListName"));
                                    result.Add<string>("JobRecListComment",r.Get<string>("JobRecListComment"));
                                    // The date and time of the record is passed on as this int
                                    // value unchanged. This method does not convert it to a
                                    // DateTime.
                                    result.Add<int>("JobRecListDateTimeValue",r.Get<int>("JobRecListDateTimeValue"));
                                    // The boolean switches from here on are copied one for one.
                                    // None of them is defaulted or derived, so the result holds
                                    // exactly what the stored record holds.
                                    result.Add<bool>("Comp_TextGraphic",r.Get<bool>("Comp_TextGraphic"));
                                    result.Add<bool>("OverPrint",r.Get<bool>("OverPrint"));
                                    result.Add<bool>("UnderColor_BlackGeneral",r.Get<bool>("UnderColor_BlackGeneral"));
                                    result.Add<bool>("Transfer_Function",r.Get<bool>("Transfer_Function"));
                                    result.Add<bool>("Halftone",r.Get<bool>("Halftone"));
                                    result.Add<bool>("Copypage_Postscript2",r.Get<bool>("Copypage_Postscript2"));
                                    result.Add<bool>("Portable_Job_Ticket",r.Get<bool>("Portable_Job_Ticket"));
                                    result.Add<bool>("DSC_Exec",r.Get<bool>("DSC_Exec"));
                                    result.Add<bool>("DSC_Warning_Log",r.Get<bool>("DSC_Warning_Log"));
                                    result.Add<bool>("EPS_PagesizeChange_Artwork",r.Get<bool>("EPS_PagesizeChange_Artwork"));
                                    result.Add<bool>("DSC_EPS_Info",r.Get<bool>("DSC_EPS_Info"));
                                    result.Add<bool>("OPI_Comment",r.Get<bool>("OPI_Comment"));
                                    result.Add<bool>("DSC_DocInfo",r.Get<bool>("DSC_DocInfo"));
                                    // The page dimensions and resolution are copied as plain ints.
                                    // This method applies no unit conversion or range check to
                                    // them.
                                    result.Add<int>("PageWidth",r.Get<int>("PageWidth"));
                                    result.Add<int>("PageHeight",r.Get<int>("PageHeight"));
                                    result.Add<int>("PageDpi",r.Get<int>("PageDpi"));
                                    // Jumping straight to end_function skips the remaining records
                                    // and sets. A second record with the same name is never seen.
                                    // The result now holds 19 copied keys, and the ending adds
                                    // bResult for 20 in all.
                                    goto end_function;
                                }
                            }

                            // This break leaves the outer for loop, not just the if, so only the
                            // first set whose name matches is searched. For example, with two sets
                            // named "S" at indices 0 and 3, and select present only in set 3, the
                            // call reports not found.
                            break;
                        }
                    }
                    // Reached when no group, or no record in the group, matched. The result is
                    // still empty here and gets the not-found answer.
                    break;
                // Same lookup as the normalizer case, over the imposition arrays.
                // RecListAry_Imposition[i] must line up with RecSetAry_Imposition index by index.
                case (int)ApplicationEnum.KIMPOSITION: 
                    count = RecSetAry_Imposition.Length;
                    for(int i=0;i<count;i++)
                    {
                         PrintService.PropDict recordSet= (PrintService.PropDict)RecSetAry_Imposition.item[i];
                        if(recSet.Equals(recordSet.Get<string>("JobRecSetName")))
                        {
                            // The record list for the matched set. An empty list falls through to
                            // the break below and yields the not-found answer.
                            PrintService.PropArray ja=RecListAry_Imposition[i];
                            for(int j=ja.Length,k=0;k<j;k++)
                            {
                                PrintService.PropDict r=(PrintService.PropDict)ja.item[k];
                                if(select.Equals(r.Get<string>("JobRecListName")))
                                {
                                    result.Add<string>("JobRecListName",r.Get<string>("JobRecListName"));
                                    result.Add<string>("JobRecListComment",r.Get<string>("JobRecListComment"));
                                    result.Add<int>("JobRecListDateTimeValue",r.Get<int>("JobRecListDateTimeValue"));
                                    // Many imposition sizes and margins are copied as uint, while
                                    // offsets such as TomboMarkOffsetX are copied as int. A caller
                                    // that reads one of these keys with the other type is using a
                                    // type argument that differs from the one written here.
                                    result.Add<uint>("BlankSpaceUpAndDown",r.Get<uint>("BlankSpaceUpAndDown"));
                                    result.Add<uint>("BlankSpaceRightAndLeft",r.Get<uint>("BlankSpaceRightAndLeft"));
                                    result.Add<string>("BookBind",r.Get<string>("BookBind"));
                                    result.Add<string>("BindOrientation",r.Get<string>("BindOrientation"));
                                    result.Add<string>("BindTemplate",r.Get<string>("BindTemplate"));
                                    result.Add<bool>("AutoInsertWhitePaper",r.Get<bool>("AutoInsertWhitePaper"));
                                    // Enum-typed keys are read and written with the same
                                    // CommonInfoEnum type, so the stored record must hold these
                                    // keys as those enum types.
                                    result.Add<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition",r.Get<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition"));
                                    result.Add<bool>("PageFrame",r.Get<bool>("PageFrame"));
                                    result.Add<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode", r.Get<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode"));
                                    result.Add<int>("NumberOfFascicle", r.Get<int>("NumberOfFascicle"));
                                    result.Add<int>("MaxNumberOfFascicle", r.Get<int>("MaxNumberOfFascicle"));
                                    result.Add<int>("LayoutRepeatY", r.Get<int>("LayoutRepeatY"));
                                    result.Add<int>("LayoutRepeatX", r.Get<int>("LayoutRepeatX"));
                                    result.Add<bool>("LayoutRepeatAutoCalculatation", r.Get<bool>("LayoutRepeatAutoCalculatation"));
                                    // FlipBackCover is always written as true. The record's own
                                    // FlipBackCover, if it has one, is never read, so every
                                    // imposition preset returned here reports true.
                                    result.Add<bool>("FlipBackCover", true);
                                    result.Add<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout", r.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"));
                                    result.Add<string>("FixedForm", r.Get<string>("FixedForm"));
                                    result.Add<string>("SheetSizeName", r.Get<string>("SheetSizeName"));
                                    result.Add<uint>("SheetSizeWidth", r.Get<uint>("SheetSizeWidth"));
                                    result.Add<uint>("SheetSizeHeight", r.Get<uint>("SheetSizeHeight"));
                                    result.Add<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", r.Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection"));
                                    result.Add<string>("FinishedSizeName", r.Get<string>("FinishedSizeName"));
                                    result.Add<string>("FinishFixedForm", r.Get<string>("FinishFixedForm"));
                                    result.Add<uint>("FinishedSizeWidth", r.Get<uint>("FinishedSizeWidth"));
                                    result.Add<uint>("FinishedSizeHeight", r.Get<uint>("FinishedSizeHeight"));
                                    result.Add<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection", r.Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection"));
                                    result.Add<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate", r.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate"));
                                    result.Add<bool>("Fitting", r.Get<bool>("Fitting"));
                                    result.Add<CommonInfoEnum.COMM_FITTING>("FittingMethod", r.Get<CommonInfoEnum.COMM_FITTING>("FittingMethod"));
                                    result.Add<uint>("ImpositionMagnification", r.Get<uint>("ImpositionMagnification"));
                                    result.Add<bool>("PageSizeErrStop", r.Get<bool>("PageSizeErrStop"));
                                    result.Add<uint>("BleedSize", r.Get<uint>("BleedSize"));
                                    result.Add<uint>("VirtualPageSize", r.Get<uint>("VirtualPageSize"));
                                    result.Add<CommonInfoEnum.COMM_ROTATE>("RotationAngle", r.Get<CommonInfoEnum.COMM_ROTATE>("RotationAngle"));
                                    result.Add<bool>("CropRegiMark", r.Get<bool>("CropRegiMark"));
                                    result.Add<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType", r.Get<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType"));
                                    result.Add<uint>("TomboMarkPrintSide", r.Get<uint>("TomboMarkPrintSide"));
                                    result.Add<uint>("TomboMarkPositionMode", r.Get<uint>("TomboMarkPositionMode"));
                                    result.Add<bool>("CropPage", r.Get<bool>("CropPage"));
                                    result.Add<bool>("PositioningRegiMark", r.Get<bool>("PositioningRegiMark"));
                                    result.Add<bool>("FoldRegiMark", r.Get<bool>("FoldRegiMark"));
                                    result.Add<bool>("RepeatRegiMark", r.Get<bool>("RepeatRegiMark"));
                                    result.Add<int>("TomboMarkOffsetX", r.Get<int>("TomboMarkOffsetX"));
                                    result.Add<int>("TomboMarkOffsetY", r.Get<int>("TomboMarkOffsetY"));
                                    result.Add<bool>("BackMark", r.Get<bool>("BackMark"));
                                    result.Add<bool>("BackSignature", r.Get<bool>("BackSignature"));
                                    result.Add<uint>("BackSignatureFontSize", r.Get<uint>("BackSignatureFontSize"));
                                    result.Add<bool>("ImpositionJobInformation", r.Get<bool>("ImpositionJobInformation"));
                                    result.Add<uint>("JobInformationFontSize", r.Get<uint>("JobInformationFontSize"));
                                    result.Add<bool>("Barcode", r.Get<bool>("Barcode"));
                                    result.Add<bool>("CutMark", r.Get<bool>("CutMark"));
                                    result.Add<uint>("BarcodeCutMarkOrigin",r.Get<uint>("BarcodeCutMarkOrigin"));
                                    result.Add<uint>("BarcodeCutMarkPrintSide", r.Get<uint>("BarcodeCutMarkPrintSide"));
                                    result.Add<string>("BarcodeContent", r.Get<string>("BarcodeContent"));
                                    result.Add<bool>("BarcodeTextPrint", r.Get<bool>("BarcodeTextPrint"));
                                    result.Add<int>("BarcodeOffsetX", r.Get<int>("BarcodeOffsetX"));
                                    result.Add<int>("BarcodeOffsetY", r.Get<int>("BarcodeOffsetY"));
                                    result.Add<uint>("CutMarkWidth", r.Get<uint>("CutMarkWidth"));
                                    result.Add<uint>("CutMarkHeight", r.Get<uint>("CutMarkHeight"));
                                    result.Add<int>("CutMarkOffSetX", r.Get<int>("CutMarkOffSetX"));
                                    result.Add<int>("CutMarkOffSetY", r.Get<int>("CutMarkOffSetY"));
                                    result.Add<bool>("ImpositionColorPatch", r.Get<bool>("ImpositionColorPatch"));
                                    result.Add<bool>("PrintPageNumberOutsideTrim", r.Get<bool>("PrintPageNumberOutsideTrim"));
                                    result.Add<int>("BindingMargin", r.Get<int>("BindingMargin"));
                                    result.Add<int>("BackMargin", r.Get<int>("BackMargin"));
                                    result.Add<int>("GapX", r.Get<int>("GapX"));
                                    result.Add<int>("GapY", r.Get<int>("GapY"));
                                    result.Add<bool>("CreepSetting", r.Get<bool>("CreepSetting"));
                                    result.Add<int>("CreepTotalOffset", r.Get<int>("CreepTotalOffset"));
                                    result.Add<int>("CreepInitialOffsetY", r.Get<int>("CreepInitialOffsetY"));
                                    result.Add<int>("CreepInitialOffsetX", r.Get<int>("CreepInitialOffsetX"));
                                    result.Add<bool>("BleedInsert", r.Get<bool>("BleedInsert"));
                                    result.Add<int>("Duplex", r.Get<int>("Duplex"));
                                    result.Add<bool>("EvenRotate", r.Get<bool>("EvenRotate"));
                                    result.Add<bool>("RepeatFlipHalf", r.Get<bool>("RepeatFlipHalf"));
                                    result.Add<uint>("NumberOfCustomSheet", r.Get<uint>("NumberOfCustomSheet"));
                                    result.Add<uint>("NumberOfRelativePage", r.Get<uint>("NumberOfRelativePage"));
                                    result.Add<uint>("InvalidSizeWidth", r.Get<uint>("InvalidSizeWidth"));
                                    result.Add<uint>("InvalidSizeLength", r.Get<uint>("InvalidSizeLength"));
                                    result.Add<uint>("LayoutOrientation", r.Get<uint>("LayoutOrientation"));
                                    result.Add<uint>("LayoutAdjustOffsetFrontX", r.Get<uint>("LayoutAdjustOffsetFrontX"));
                                    result.Add<uint>("LayoutAdjustOffsetFrontY", r.Get<uint>("LayoutAdjustOffsetFrontY"));
                                    result.Add<uint>("LayoutAdjustOffsetBackX", r.Get<uint>("LayoutAdjustOffsetBackX"));
                                    result.Add<uint>("LayoutAdjustOffsetBackY", r.Get<uint>("LayoutAdjustOffsetBackY"));
                                    // The user mark list is passed through as whatever PropArray
                                    // the record returns. Its elements are not rebuilt or filtered
                                    // here.
                                    result.Add<PrintService.PropArray>("UserMark_list", r.Get<PrintService.PropArray>("UserMark_list"));
                                    result.Add<bool>("RepeatAuto", r.Get<bool>("RepeatAuto"));
                                    result.Add<bool>("RepeatAllowRotate", r.Get<bool>("RepeatAllowRotate"));
                                    result.Add<bool>("RepeatLayoutEvenly", r.Get<bool>("RepeatLayoutEvenly"));
                                    result.Add<uint>("RepeatMarginWidth", r.Get<uint>("RepeatMarginWidth"));
                                    result.Add<uint>("RepeatMarginLength", r.Get<uint>("RepeatMarginLength"));
                                    // Ends the search at the first record with the matching name
                                    // and skips to the shared ending with the imposition keys
                                    // filled in.
                                    goto end_function;
                                }
                            }

                            // Stops after the first set with the matching name, whether or not its
                            // list contained select.
                            break;
                        }
                    }
                    break;
                // Page-number presets follow the same two-level search over RecSetAry_PageNumber
                // and its parallel RecListAry_PageNumber.
                case (int)ApplicationEnum.KPAGENUMBER: 
                    count = RecSetAry_PageNumber.Length;
                    for(int i=0;i<count;i++)
                    {
                        PrintService.PropDict recordSet= (PrintService.PropDict)RecSetAry_PageNumber.item[i];
                        if(recSet.Equals(recordSet.Get<string>("JobRecSetName")))
                        {
                            // The record list for the matched page-number set. It is indexed by
                            // the same i as the set array.
                            PrintService.PropArray ja=RecListAry_PageNumber[i];
                            for(int j=ja.Length,k=0;k<j;k++)
                            {
                                PrintService.PropDict r=(PrintService.PropDict)ja.item[k];
                                if(select.Equals(r.Get<string>("JobRecListName")))
                                {
                                    result.Add<string>("JobRecListName",r.Get<string>("JobRecListName"));
                                    result.Add<string>("JobRecListComment",r.Get<string>("JobRecListComment"));
                                    result.Add<int>("JobRecListDateTimeValue",r.Get<int>("JobRecListDateTimeValue"));
                                    // The page range and starting number are ints copied
                                    // unchanged. This method does not check that StartPage is at
                                    // most EndPage, or how they relate to IsAllPage.
                                    result.Add<int>("StartPage",r.Get<int>("StartPage"));
                                    result.Add<int>("EndPage",r.Get<int>("EndPage"));
                                    result.Add<int>("StartNumber",r.Get<int>("StartNumber"));
                                    result.Add<bool>("IsAllPage",r.Get<bool>("IsAllPage"));
                                    result.Add<string>("PresetString",r.Get<string>("PresetString"));
                                    result.Add<string>("PostsetString",r.Get<string>("PostsetString"));
                                    result.Add<string>("FontName",r.Get<string>("FontName"));
                                    result.Add<int>("FontNameId",r.Get<int>("FontNameId"));
                                    result.Add<int>("FontSizeId",r.Get<int>("FontSizeId"));
                                    result.Add<int>("FontColorId",r.Get<int>("FontColorId"));
                                    // Font and background colors arrive as four separate int
                                    // components plus an id. Each component is copied on its own,
                                    // with no range check.
                                    result.Add<int>("FontColor_C",r.Get<int>("FontColor_C"));
                                    result.Add<int>("FontColor_M",r.Get<int>("FontColor_M"));
                                    result.Add<int>("FontColor_Y",r.Get<int>("FontColor_Y"));
                                    result.Add<int>("FontColor_K",r.Get<int>("FontColor_K"));
                                    result.Add<int>("BackTransId",r.Get<int>("BackTransId"));
                                    result.Add<bool>("IsBackTrans",r.Get<bool>("IsBackTrans"));
                                    result.Add<bool>("IsBackColor",r.Get<bool>("IsBackColor"));
                                    result.Add<int>("BackColorId",r.Get<int>("BackColorId"));
                                    result.Add<int>("BackColor_C",r.Get<int>("BackColor_C"));
                                    result.Add<int>("BackColor_M",r.Get<int>("BackColor_M"));
                                    result.Add<int>("BackColor_Y",r.Get<int>("BackColor_Y"));
                                    result.Add<int>("BackColor_K",r.Get<int>("BackColor_K"));
                                    result.Add<int>("PrintPos_Side1",r.Get<int>("PrintPos_Side1"));
                                    result.Add<int>("PrintPos_Side2",r.Get<int>("PrintPos_Side2"));
                                    result.Add<int>("PageOffset_X",r.Get<int>("PageOffset_X"));
                                    result.Add<int>("PageOffset_Y",r.Get<int>("PageOffset_Y"));
                                    // Stops at the first matching record. The 29 keys copied above
                                    // plus bResult make up the successful result.
                                    goto end_function;
                                }
                            }
                            
                            // Leaves the set loop after the first set with the matching name, so
                            // later sets with the same name are ignored.
                            break;
                        }
                    }
                    break;
                // The KVERIFY category is served from the PDFPreflight arrays. This case is the
                // only place the two are tied together.
                case (int)ApplicationEnum.KVERIFY: 
                    count = RecSetAry_PDFPreflight.Length;
                    for(int i=0;i<count;i++)
                    {
                        PrintService.PropDict recordSet=(PrintService.PropDict)RecSetAry_PDFPreflight.item[i];
                        if(recSet.Equals(recordSet.Get<string>("JobRecSetName")))
                        {
                            PrintService.PropArray ja=RecListAry_PDFPreflight[i];
                            for(int j=ja.Length,k=0;k<j;k++)
                            {
                                PrintService.PropDict r=(PrintService.PropDict)ja.item[k];
                                if(select.Equals(r.Get<string>("JobRecListName")))
                                {
                                    result.Add<string>("JobRecListName",r.Get<string>("JobRecListName"));
                                    result.Add<string>("JobRecListComment",r.Get<string>("JobRecListComment"));
                                    result.Add<int>("JobRecListDateTimeValue",r.Get<int>("JobRecListDateTimeValue"));
                                    // Only this category also copies the text form
                                    // JobRecListDateTime next to the int value. A successful
                                    // result holds these four keys plus bResult.
                                    result.Add<string>("JobRecListDateTime",r.Get<string>("JobRecListDateTime"));
                                    goto end_function;
                                }
                            }
                            
                            break;
                        }
                    }
                    break;
                // Trapping presets use RecSetAry_Trapping with RecListAry_Trapping paired by
                // index.
                case (int)ApplicationEnum.KTRAPPING: 
                    count = RecSetAry_Trapping.Length;
                    for(int i=0;i<count;i++)
                    {
                        PrintService.PropDict recordSet=(PrintService.PropDict)RecSetAry_Trapping.item[i];
                        if(recSet.Equals(recordSet.Get<string>("JobRecSetName")))
                        {
                            // The trapping list for the matched set. A missing record in this list
                            // leads to the not-found answer.
                            PrintService.PropArray ja=RecListAry_Trapping[i];
                            for(int j=ja.Length,k=0;k<j;k++)
                            {
                                PrintService.PropDict r=(PrintService.PropDict)ja.item[k];
                                if(select.Equals(r.Get<string>("JobRecListName")))
                                {
                                    result.Add<string>("JobRecListName",r.Get<string>("JobRecListName"));
                                    result.Add<string>("JobRecListComment",r.Get<string>("JobRecListComment"));
                                    result.Add<int>("JobRecListDateTimeValue",r.Get<int>("JobRecListDateTimeValue"));
                                    // Trap widths and thresholds are plain ints taken straight
                                    // from the record. No default fills in when the record holds a
                                    // different value.
                                    result.Add<int>("TrapWidth_Default",r.Get<int>("TrapWidth_Default"));
                                    result.Add<int>("TrapWidth_Black",r.Get<int>("TrapWidth_Black"));
                                    result.Add<int>("TrapImage_Distribution",r.Get<int>("TrapImage_Distribution"));
                                    result.Add<bool>("TrapImage_IsObject",r.Get<bool>("TrapImage_IsObject"));
                                    result.Add<bool>("TrapImage_IsBetweenImages",r.Get<bool>("TrapImage_IsBetweenImages"));
                                    result.Add<bool>("TrapImage_IsInsideImages",r.Get<bool>("TrapImage_IsInsideImages"));
                                    result.Add<bool>("TrapImage_Is1bitImages",r.Get<bool>("TrapImage_Is1bitImages"));
                                    result.Add<int>("TrapStyle_Combine",r.Get<int>("TrapStyle_Combine"));
                                    result.Add<int>("TrapStyle_Edge",r.Get<int>("TrapStyle_Edge"));
                                    result.Add<int>("TrapThreshold_ColorDiff",r.Get<int>("TrapThreshold_ColorDiff"));
                                    result.Add<int>("TrapThreshold_BlackColorLimit",r.Get<int>("TrapThreshold_BlackColorLimit"));
                                    result.Add<int>("TrapThreshold_BlackDensityLimit",r.Get<int>("TrapThreshold_BlackDensityLimit"));
                                    result.Add<int>("TrapThreshold_TrapLimitSlide",r.Get<int>("TrapThreshold_TrapLimitSlide"));
                                    result.Add<int>("TrapThreshold_TrapReducedColor",r.Get<int>("TrapThreshold_TrapReducedColor"));
                                    // The per-ink settings stay one PropArray under InkStyle_list.
                                    // Its entries are not copied one by one as the scalar keys
                                    // are.
                                    result.Add<PrintService.PropArray>("InkStyle_list",r.Get<PrintService.PropArray>("InkStyle_list"));

                                    // Ends with 18 copied keys. With bResult the callback receives
                                    // 19.
                                    goto end_function;
                                }
                            }
                            
                            break;
                        }
                    }
                    break;
                // Custom-note presets use RecSetAry_CustomNote and RecListAry_CustomNote, paired
                // by index.
                case (int)ApplicationEnum.KCUSTOMNOTE: 
                    count = RecSetAry_CustomNote.Length;
                    for(int i=0;i<count;i++)
                    {
                        PrintService.PropDict recordSet=(PrintService.PropDict)RecSetAry_CustomNote.item[i];
                        if(recSet.Equals(recordSet.Get<string>("JobRecSetName")))
                        {
                            PrintService.PropArray ja=RecListAry_CustomNote[i];
                            for(int j=ja.Length,k=0;k<j;k++)
                            {
                                PrintService.PropDict r=(PrintService.PropDict)ja.item[k];
                                if(select.Equals(r.Get<string>("JobRecListName")))
                                {
                                    result.Add<string>("JobRecListName",r.Get<string>("JobRecListName"));
                                    result.Add<string>("JobRecListComment",r.Get<string>("JobRecListComment"));
                                    result.Add<int>("JobRecListDateTimeValue",r.Get<int>("JobRecListDateTimeValue"));
                                    // Besides the three common JobRecList keys, only the file name
                                    // is returned for a custom-note preset.
                                    result.Add<string>("CustomNoteFileName",r.Get<string>("CustomNoteFileName"));
                                    goto end_function;                                
                                }
                            }
                            
                            break;
                        }
                    }
                    break;
                // Note presets search RecSetAry_Note and RecListAry_Note with the same first-match
                // rules as the other cases.
                case (int)ApplicationEnum.KNOTE: 
                    count = RecSetAry_Note.Length;
                    for(int i=0;i<count;i++)
                    {
                        PrintService.PropDict recordSet= (PrintService.PropDict)RecSetAry_Note.item[i];
                        
                        if(recSet.Equals(recordSet.Get<string>("JobRecSetName")))
                        {
                            PrintService.PropArray ja=RecListAry_Note[i];
                            for(int j=ja.Length,k=0;k<j;k++)
                            {
                                PrintService.PropDict r=(PrintService.PropDict)ja.item[k];
                                if(select.Equals(r.Get<string>("JobRecListName")))
                                {
                                    result.Add<string>("JobRecListName",r.Get<string>("JobRecListName"));
                                    result.Add<string>("JobRecListComment",r.Get<string>("JobRecListComment"));
                                    result.Add<int>("JobRecListDateTimeValue",r.Get<int>("JobRecListDateTimeValue"));
                                    // The version string is copied as stored. Nothing here
                                    // compares it against any expected value.
                                    result.Add<string>("JobRecVersion",r.Get<string>("JobRecVersion"));
                                    result.Add<bool>("bJobName",r.Get<bool>("bJobName"));
                                    result.Add<bool>("bLogicPrinterName",r.Get<bool>("bLogicPrinterName"));
                                    result.Add<bool>("bColorMode",r.Get<bool>("bColorMode"));
                                    result.Add<bool>("bPrinterMode",r.Get<bool>("bPrinterMode"));
                                    result.Add<bool>("bRGB_ColorCorrect",r.Get<bool>("bRGB_ColorCorrect"));
                                    result.Add<bool>("bRGB_GammaCorrect",r.Get<bool>("bRGB_GammaCorrect"));
                                    result.Add<bool>("bRGB_WhitePoint",r.Get<bool>("bRGB_WhitePoint"));
                                    result.Add<bool>("bRGB_OutputProfile",r.Get<bool>("bRGB_OutputProfile"));
                                    result.Add<bool>("bRGB_OutputIntent",r.Get<bool>("bRGB_OutputIntent"));
                                    result.Add<bool>("bsRGB_CombineSplitImages",r.Get<bool>("bsRGB_CombineSplitImages"));
                                    result.Add<bool>("bsRGB_Brightness",r.Get<bool>("bsRGB_Brightness"));
                                    result.Add<bool>("bsRGB_Contrast",r.Get<bool>("bsRGB_Contrast"));
                                    result.Add<bool>("bsRGB_Saturation",r.Get<bool>("bsRGB_Saturation"));
                                    result.Add<bool>("bsRGB_AutoWhiteBalance",r.Get<bool>("bsRGB_AutoWhiteBalance"));
                                    result.Add<bool>("bsRGB_FleshColor",r.Get<bool>("bsRGB_FleshColor"));
                                    result.Add<bool>("bCMYK_Simulation",r.Get<bool>("bCMYK_Simulation"));
                                    result.Add<bool>("bPDFX_OutputIntent",r.Get<bool>("bPDFX_OutputIntent"));
                                    result.Add<bool>("bSpotColor_CorrectProfile",r.Get<bool>("bSpotColor_CorrectProfile"));
                                    result.Add<bool>("bSpotColor_CorrectIntent",r.Get<bool>("bSpotColor_CorrectIntent"));
                                    result.Add<bool>("bUserAdjust_Photo",r.Get<bool>("bUserAdjust_Photo"));
                                    result.Add<bool>("bUserAdjust_Text",r.Get<bool>("bUserAdjust_Text"));
                                    result.Add<bool>("bSpotColor_CorrectComposite",r.Get<bool>("bSpotColor_CorrectComposite"));
                                    result.Add<bool>("bSmoothing",r.Get<bool>("bSmoothing"));
                                    result.Add<bool>("bScreeningType",r.Get<bool>("bScreeningType"));
                                    result.Add<bool>("bCalibration",r.Get<bool>("bCalibration"));
                                    result.Add<bool>("b2ColorPrintSim",r.Get<bool>("b2ColorPrintSim"));
                                    result.Add<bool>("bImageEnhance",r.Get<bool>("bImageEnhance"));
                                    result.Add<bool>("bAutoTrapping",r.Get<bool>("bAutoTrapping"));
                                    result.Add<bool>("bBrightnessAdjust",r.Get<bool>("bBrightnessAdjust"));
                                    result.Add<bool>("bSharpnessAdjust",r.Get<bool>("bSharpnessAdjust"));
                                    result.Add<bool>("bPostRIPColor_CorrectMode",r.Get<bool>("bPostRIPColor_CorrectMode"));
                                    result.Add<bool>("bTonerQuantity_Adjust",r.Get<bool>("bTonerQuantity_Adjust"));
                                    result.Add<bool>("bColorReplace",r.Get<bool>("bColorReplace"));
                                    result.Add<bool>("bImageQuality",r.Get<bool>("bImageQuality"));
                                    result.Add<bool>("bAdjustStroke",r.Get<bool>("bAdjustStroke"));
                                    result.Add<bool>("bGradation",r.Get<bool>("bGradation"));
                                    result.Add<bool>("bIgnoreTrapping",r.Get<bool>("bIgnoreTrapping"));
                                    result.Add<bool>("bComposite_Overprint",r.Get<bool>("bComposite_Overprint"));
                                    result.Add<bool>("bDensityAdjust_Photo",r.Get<bool>("bDensityAdjust_Photo"));
                                    result.Add<bool>("bDensityAdjust_Text",r.Get<bool>("bDensityAdjust_Text"));
                                    result.Add<bool>("bSpotColor_Transparency",r.Get<bool>("bSpotColor_Transparency"));
                                    result.Add<bool>("bOverPrint_K",r.Get<bool>("bOverPrint_K"));
                                    result.Add<bool>("bDetectColor",r.Get<bool>("bDetectColor"));
                                    result.Add<bool>("bPrintJPEG_EPS",r.Get<bool>("bPrintJPEG_EPS"));
                                    result.Add<bool>("bPDF_Preflight",r.Get<bool>("bPDF_Preflight"));
                                    result.Add<bool>("bSpotColor_ApplyCMYK",r.Get<bool>("bSpotColor_ApplyCMYK"));
                                    result.Add<bool>("bAdvancedGloss", r.Get<bool>("bAdvancedGloss"));
                                    result.Add<bool>("bNoiseReduction", r.Get<bool>("bNoiseReduction"));
                                    // From this line through bOutputProfile, the values are fixed
                                    // constants, not read from the record. For example, a stored
                                    // record with bImageScreen true still yields false here, and
                                    // bCMYK_DevLinkProfile is true for every note preset.
                                    result.Add<bool>("bCMYK_DevLinkProfile", true);
                                    result.Add<bool>("bImageScreen", false);
                                    result.Add<bool>("bImageCalib", false);
                                    result.Add<bool>("bCharScreen", false);
                                    result.Add<bool>("bCharCalib", false);
                                    result.Add<bool>("bWhiteCharEmphasis", false);
                                    result.Add<bool>("bRGB_InputProfile", true);
                                    result.Add<bool>("bOutputProfile", false);

                                    // Ends the note search at the first matching record, after the
                                    // copied keys and the fixed ones have been added.
                                    goto end_function;
                                }
                            }

                            break;
                        }
                    }
                    break;
                // Color-patch presets use RecSetAry_ColorPatch and RecListAry_ColorPatch, paired
                // by index.
                case (int)ApplicationEnum.KCOLORPATCH: 
                    count = RecSetAry_ColorPatch.Length;
                    for(int i=0;i<count;i++)
                    {
                        PrintService.PropDict recordSet=(PrintService.PropDict)RecSetAry_ColorPatch.item[i];
                        if(recSet.Equals(recordSet.Get<string>("JobRecSetName")))
                        {
                            PrintService.PropArray ja=RecListAry_ColorPatch[i];
                            for(int j=ja.Length,k=0;k<j;k++)
                            {
                                PrintService.PropDict r=(PrintService.PropDict)ja.item[k];
                                if(select.Equals(r.Get<string>("JobRecListName")))
                                {
                                    result.Add<string>("JobRecListName",r.Get<string>("JobRecListName"));
                                    result.Add<string>("JobRecListComment",r.Get<string>("JobRecListComment"));
                                    result.Add<int>("JobRecListDateTimeValue",r.Get<int>("JobRecListDateTimeValue"));
                                    // Besides the three common keys, only the patch file name is
                                    // returned.
                                    result.Add<string>("ColorPatchFileName",r.Get<string>("ColorPatchFileName"));
                                    goto end_function;
                                }
                            }
                            
                            break;
                        }
                    }
                    break;
                // Watermark presets use RecSetAry_Watermark and RecListAry_Watermark. They differ
                // from the flat cases by returning one nested dictionary.
                case (int)ApplicationEnum.KWATERMARK: 
                    count = RecSetAry_Watermark.Length;
                    for(int i=0;i<count;i++)
                    {
                        PrintService.PropDict recordSet=(PrintService.PropDict)RecSetAry_Watermark.item[i];
                        if(recSet.Equals(recordSet.Get<string>("JobRecSetName")))
                        {
                            PrintService.PropArray ja=RecListAry_Watermark[i];
                            for(int j=ja.Length,k=0;k<j;k++)
                            {
                                PrintService.PropDict r=(PrintService.PropDict)ja.item[k];
                                if(select.Equals(r.Get<string>("JobRecListName")))
                                {
                                    result.Add<string>("JobRecListName",r.Get<string>("JobRecListName"));
                                    result.Add<string>("JobRecListComment",r.Get<string>("JobRecListComment"));
                                    result.Add<int>("JobRecListDateTimeValue",r.Get<int>("JobRecListDateTimeValue"));
                                    // This top-level uint is separate from WatermarkColorType
                                    // inside the nested dictionary. Both are copied, each from its
                                    // own place in the record.
                                    result.Add<uint>("WatermarkColorTypeValue",r.Get<uint>("WatermarkColorTypeValue"));
                                    // A new nested dictionary is built, so the result carries only
                                    // the seven watermark keys listed below, even if the stored
                                    // WatermarkInfo holds more.
                                    PrintService.PropDict waterMarkInfo = new PrintService.PropDict();
                                    PrintService.PropDict wI= new PrintService.PropDict();
                                    // The stored nested dictionary replaces the freshly made one.
                                    // Every nested key below is read from the record's own
                                    // WatermarkInfo.
                                    wI=r.Get<PrintService.PropDict>("WatermarkInfo");
                                    // WatermarkId is read and written as int, while the job ids,
                                    // paper size and color type in the same dictionary are uint.
                                    waterMarkInfo.Add<int>("WatermarkId",wI.Get<int>("WatermarkId"));
                                    waterMarkInfo.Add<string>("WatermarkName",wI.Get<string>("WatermarkName"));
                                    waterMarkInfo.Add<uint>("WatermarkJobId",wI.Get<uint>("WatermarkJobId"));
                                    waterMarkInfo.Add<string>("WatermarkJobName",wI.Get<string>("WatermarkJobName"));
                                    waterMarkInfo.Add<uint>("WatermarkJobDataId",wI.Get<uint>("WatermarkJobDataId"));
                                    waterMarkInfo.Add<uint>("WatermarkPaperSize",wI.Get<uint>("WatermarkPaperSize"));
                                    waterMarkInfo.Add<uint>("WatermarkColorType",wI.Get<uint>("WatermarkColorType"));
                                    // The result holds the rebuilt dictionary under the same key
                                    // name the record uses, so a caller reads it back with
                                    // Get<PrintService.PropDict>("WatermarkInfo").
                                    result.Add<PrintService.PropDict>("WatermarkInfo",waterMarkInfo);
                                    goto end_function;
                                }
                            }
                            
                            break;
                        }
                    }  
                    break;
                // Form presets use RecSetAry_Form and RecListAry_Form and, like watermarks, return
                // a nested dictionary.
                case (int)ApplicationEnum.KFORM: 
                    count = RecSetAry_Form.Length;
                    for(int i=0;i<count;i++)
                    {
                        PrintService.PropDict recordSet=(PrintService.PropDict)RecSetAry_Form.item[i];
                        if(recSet.Equals(recordSet.Get<string>("JobRecSetName")))
                        {
                            PrintService.PropArray ja=RecListAry_Form[i];
                            for(int j=ja.Length,k=0;k<j;k++)
                            {
                                PrintService.PropDict r=(PrintService.PropDict)ja.item[k];
                                if(select.Equals(r.Get<string>("JobRecListName")))
                                {
                                    result.Add<string>("JobRecListName",r.Get<string>("JobRecListName"));
                                    result.Add<string>("JobRecListComment",r.Get<string>("JobRecListComment"));
                                    result.Add<int>("JobRecListDateTimeValue",r.Get<int>("JobRecListDateTimeValue"));
                                    // Built fresh so that only the fifteen form keys below reach
                                    // the caller.
                                    PrintService.PropDict formInfo = new PrintService.PropDict();
                                    PrintService.PropDict f= new PrintService.PropDict();
                                    // The record's stored FormInfo dictionary is the source for
                                    // every nested key copied below.
                                    f=r.Get<PrintService.PropDict>("FormInfo");
                                    formInfo.Add<uint>("FormId",f.Get<uint>("FormId"));
                                    formInfo.Add<string>("FormName",f.Get<string>("FormName"));
                                    formInfo.Add<uint>("FormJobId",f.Get<uint>("FormJobId"));
                                    formInfo.Add<string>("FormJobName",f.Get<string>("FormJobName"));
                                    formInfo.Add<uint>("FormJobDataId",f.Get<uint>("FormJobDataId"));
                                    formInfo.Add<uint>("FormPaperSize",f.Get<uint>("FormPaperSize"));
                                    formInfo.Add<uint>("FormPageNum",f.Get<uint>("FormPageNum"));
                                    formInfo.Add<string>("FormOwner",f.Get<string>("FormOwner"));
                                    formInfo.Add<uint>("FormFileType",f.Get<uint>("FormFileType"));
                                    // The input time is kept as a DateTime here, unlike the int
                                    // JobRecListDateTimeValue at the top level. The file size is a
                                    // ulong.
                                    formInfo.Add<DateTime>("FormInputDateTimeValue",f.Get<DateTime>("FormInputDateTimeValue"));
                                    formInfo.Add<ulong>("FormFileSize",f.Get<ulong>("FormFileSize"));
                                    formInfo.Add<string>("FormApplication",f.Get<string>("FormApplication"));
                                    formInfo.Add<uint>("FormStatus",f.Get<uint>("FormStatus"));
                                    formInfo.Add<string>("FormAccount",f.Get<string>("FormAccount"));
                                    formInfo.Add<int>("FormRipData",f.Get<int>("FormRipData"));
                                    formInfo.Add<uint>("FormColorType",f.Get<uint>("FormColorType"));
                                    // The rebuilt form dictionary goes into the result, and the
                                    // branch then jumps to the shared ending.
                                    result.Add<PrintService.PropDict>("FormInfo",formInfo);
                                    goto end_function;
                                }
                            }
                            break;
                        }
                    }
                    break;
                // Clear-pattern presets use RecSetAry_ClearPattern and RecListAry_ClearPattern and
                // return a nested dictionary of six keys.
                case (int)ApplicationEnum.KCLEARPATTERN: 
                    count = RecSetAry_ClearPattern.Length;
                    for(int i=0;i<count;i++)
                    {
                        PrintService.PropDict recordSet=(PrintService.PropDict)RecSetAry_ClearPattern.item[i];
                        if(recSet.Equals(recordSet.Get<string>("JobRecSetName")))
                        {
                            PrintService.PropArray ja=RecListAry_ClearPattern[i];
                            for(int j=ja.Length,k=0;k<j;k++)
                            {
                                PrintService.PropDict r=(PrintService.PropDict)ja.item[k];
                                if(select.Equals(r.Get<string>("JobRecListName")))
                                {
                                    result.Add<string>("JobRecListName",r.Get<string>("JobRecListName"));
                                    result.Add<string>("JobRecListComment",r.Get<string>("JobRecListComment"));
                                    result.Add<int>("JobRecListDateTimeValue",r.Get<int>("JobRecListDateTimeValue"));
                                    PrintService.PropDict clearPatternInfo = new PrintService.PropDict();
                                    PrintService.PropDict cI= new PrintService.PropDict();
                                    // The stored ClearPatternInfo dictionary supplies the nested
                                    // values. Its id is read as int and the job ids and paper size
                                    // as uint.
                                    cI=r.Get<PrintService.PropDict>("ClearPatternInfo");
                                    clearPatternInfo.Add<int>("ClearPatternId",cI.Get<int>("ClearPatternId"));
                                    clearPatternInfo.Add<string>("ClearPatternName",cI.Get<string>("ClearPatternName"));
                                    clearPatternInfo.Add<uint>("ClearPatternJobId",cI.Get<uint>("ClearPatternJobId"));
                                    clearPatternInfo.Add<string>("ClearPatternJobName",cI.Get<string>("ClearPatternJobName"));
                                    clearPatternInfo.Add<uint>("ClearPatternJobDataId",cI.Get<uint>("ClearPatternJobDataId"));
                                    clearPatternInfo.Add<uint>("ClearPatternPaperSize",cI.Get<uint>("ClearPatternPaperSize"));
                                    // Only the six rebuilt keys go into the result under
                                    // ClearPatternInfo, followed by the jump to the shared ending.
                                    result.Add<PrintService.PropDict>("ClearPatternInfo",clearPatternInfo);
                                    goto end_function;                                   
                                }
                            }
                            
                            break;
                        }
                    }
                    break;
                // This category has no goto and no break after a set match, so its control flow
                // differs from every other case.
                case (int)ApplicationEnum.KLCDS:
                    count = RecSetAry_Lcds.Length;
                    for(int i=0;i<count;i++)
                    {
                        PrintService.PropDict recordSet = (PrintService.PropDict)RecSetAry_Lcds.item[i];
                        // With no break after this block, the outer loop keeps going, and every
                        // set whose name equals recSet is searched, not just the first.
                        if(recSet.Equals(recordSet.Get<string>("JobRecSetName")))
                        {                            
                            PrintService.PropArray ja=RecListAry_Lcds[i];
                            for(int j=ja.Length,k=0;k<j;k++)
                            {
                                PrintService.PropDict r=(PrintService.PropDict)ja.item[k];
                                // With no goto, the search continues after a match. Each further
                                // record named select, in this set or in a later matching set,
                                // adds its keys again to the same result. What Add does with a key
                                // already present is up to PropDict.
                                if(select.Equals(r.Get<string>("JobRecListName")))
                                {                                 	
                                    // The common JobRecListName, JobRecListComment and
                                    // JobRecListDateTimeValue keys are not copied for this
                                    // category. FileType comes first because the checks below read
                                    // it back from result.
                                    result.Add<string>("FileType",r.Get<string>("FileType"));
                                    result.Add<string>("JobBehavior",r.Get<string>("JobBehavior"));
                                    result.Add<string>("JobTemplate", r.Get<string>("JobTemplate"));
                                    // Copies is a uint. Together with the three strings it forms
                                    // the base set of four keys that every matched record gets.
                                    result.Add<uint>("Copies",r.Get<uint>("Copies"));                                    
                                    // String == compares values ordinally, so "fnt" matches none
                                    // of the three checks. With FileType "FNT" the result holds 4
                                    // + 6 = 10 keys, and 11 with bResult.
                                    if (result.Get<string>("FileType") == "FNT") 
                                    {
                                        result.Add<string>("FormSize", r.Get<string>("FormSize"));
                                        result.Add<uint>("EnlargementX", r.Get<uint>("EnlargementX"));
                                        result.Add<uint>("EnlargementY", r.Get<uint>("EnlargementY"));
                                        result.Add<string>("IBM6Char", r.Get<string>("IBM6Char"));
                                        result.Add<uint>("IBM6CharX", r.Get<uint>("IBM6CharX"));
                                        result.Add<uint>("IBM6CharY", r.Get<uint>("IBM6CharY"));
                                    }
                                    // FileType holds one value, so at most one of the three blocks
                                    // runs. "FRM" adds two keys, for 6 in all before bResult.
                                    if (result.Get<string>("FileType") == "FRM")
                                    {
                                        result.Add<bool>("FormNamePrint", r.Get<bool>("FormNamePrint"));
                                        result.Add<string>("FrmDirection",r.Get<string>("FrmDirection"));
                                    }                                     
                                    // "IMG" adds five keys, for 9 before bResult. Any other
                                    // FileType, including null, leaves only the base four keys,
                                    // and the call still reports success.
                                    if (result.Get<string>("FileType") == "IMG") 
                                    {
                                        result.Add<uint>("Scaling1", r.Get<uint>("Scaling1"));
                                        result.Add<uint>("Scaling2", r.Get<uint>("Scaling2"));
                                        result.Add<string>("unit", r.Get<string>("unit"));
                                        // The image offsets are ulong, the only unsigned 64-bit
                                        // keys in this category.
                                        result.Add<ulong>("ImgOffsetX", r.Get<ulong>("ImgOffsetX"));
                                        result.Add<ulong>("ImgOffsetY", r.Get<ulong>("ImgOffsetY"));                                                                               
                                    }
                                }
                            }
                        }
                    }
                    // Reached after the whole LCDS scan. If any record matched, result holds at
                    // least the base four keys, and the ending reports success.
                    break;
            }

            // Every path ends here, whether a preset matched, the names matched nothing, or type
            // matched no case. A result with nothing copied is a miss: the resource does not exist
            // (RSC_NOT_EXIST, -17).
            end_function:
            if (result.Length == 0)
            {
                // A miss carries only these two keys. A caller must check bResult before reading
                // any preset key, since none of them is present here.
                result.Add<bool>("bResult", false);
                result.Add<int>("nDetail", -17);
            }
            else
            {
                // Success adds only bResult beside the copied keys. No nDetail is written, so a
                // caller should not expect one on success.
                result.Add<bool>("bResult", true);
            }
            // The callback runs on the calling thread before the method returns, once per call. If
            // anything above throws, for example a null recSet or select, or an entry that is not
            // a PropDict, the callback is never called. A null callback throws
            // NullReferenceException here, after the lookup has finished.
            callback(result);
        }

#endregion
    }
}
