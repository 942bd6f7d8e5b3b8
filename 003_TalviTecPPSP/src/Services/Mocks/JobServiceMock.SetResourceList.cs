/*
 * Saves one named setting list for a print resource kind into in-memory arrays held by the mock
 * job service, then reports success through a callback. SetJobResourceList switches on type to one
 * pair of fields: a RecSetAry_ array of named sets and a parallel RecListAry_ array of per-set
 * list arrays. It finds the set whose JobRecSetName equals select and, inside that set, the list
 * whose JobRecListName equals the incoming name. It then builds a new dictionary from list, stamps
 * it with the current time, and either appends it or puts it in place of the match at the same
 * index. These fields belong to the wider class and must hold data before this method runs; the
 * imposition set array is the one field this method creates when it is null.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// Represents a mock implementation for the JobService. 
    /// </summary>
    public partial class JobServiceMock : ServiceBase, IJobService 
    {
        /// <summary>
        /// Stores one named setting list into the resource set named by select, for the resource
        /// kind chosen by type, then reports through result. If the matched set already holds an
        /// entry with the same JobRecListName, that entry is overwritten in place; otherwise the
        /// new entry is appended. The stored entry is always a freshly built dictionary holding
        /// only the keys copied below. Extra keys in list are dropped, and keys of a replaced entry
        /// are not merged in. result is invoked once, on the calling thread, before the method
        /// returns.
        /// </summary>
        public void SetJobResourceList(int type, string select, PropDict list, bool bForce, int clientID, Action<PropDict> result)
        {
            // Starts as "append". It becomes false only when the matched set already holds a list
            // with the same name.
            bool bAdd = true;
            // Stays 0 when no set name equals select, so an unmatched select writes into the first
            // set instead of failing. In that case the list array for the type needs at least one
            // list at index 0.
            int nSetIndex = 0;
            // Only read when bAdd is false, so its initial 0 never picks a slot by itself.
            int nListIndex = 0;
            // Declared without a value and assigned at the start of each case, so C# definite
            // assignment holds wherever it is read. It holds only the set count of the kind that
            // the current case handles.
            int nCount;

            // Each case repeats the same find-then-add-or-replace pattern over its own
            // RecSetAry/RecListAry pair. The two arrays are parallel: list i belongs to set i. A
            // type that matches no case stores nothing, yet the success result below is still
            // sent.
            switch (type)
            {
                // The set and list arrays for this kind are read without a null check, so both
                // must already exist when type selects this case.
                case (int)JOB_RESOURCE_ID.NORMALIZER: // CResourceInfo::NORMALIZER
                    // For example, take sets "A" and "B", with RecListAry_Normalizer[1] holding
                    // lists "x" and "y". A select of "B" with name "y" gives nSetIndex 1 and
                    // nListIndex 1, and "y" is replaced in place. A name of "z" appends after "x"
                    // and "y". A select of "C" matches nothing, so the entry is appended to the
                    // lists of set "A".
                    nCount = RecSetAry_Normalizer.Length;
                    // The first set whose name matches wins, because of the break after the inner
                    // loop.
                    for (int i = 0; i < nCount; i++)
                    {
                        // A set is identified only by its JobRecSetName entry; no other key of a
                        // set dictionary is read by this method.
                        PropDict propdict = (PropDict)RecSetAry_Normalizer.item[i];
                        // string.Equals(string) compares ordinally and case-sensitively, so names
                        // differing only in case are different sets. A null select throws here,
                        // before anything is stored, if the set array is non-empty.
                        if (select.Equals(propdict.Get<string>("JobRecSetName")))
                        {
                            // Recording i here points the Add or Set after the loops at
                            // RecListAry_Normalizer[i], the list array that lines up with the
                            // matched set.
                            nSetIndex = i;
                            // RecListAry_Normalizer needs an entry for every index of
                            // RecSetAry_Normalizer, since both are indexed by the same i.
                            int nListCount = RecListAry_Normalizer[i].Length;
                            // When the matched set has no lists yet, nListCount is 0 and this loop
                            // does not run. bAdd stays true, so the entry becomes the set's first
                            // list.
                            for (int j = 0; j < nListCount; j++)
                            {
                                // The local has the same name as its type; member access through
                                // it, such as PropDict.Get, resolves to the instance just cast
                                // from item j.
                                PropDict PropDict = (PropDict)RecListAry_Normalizer[i].item[j];
                                // The incoming name is matched by key here but stored from item[0]
                                // below. list must keep the name at item[0], or a replaced entry
                                // ends up under a different name from the one it was matched by.
                                if (list.Get<string>("JobRecListName").Equals(PropDict.Get<string>("JobRecListName")))
                                {
                                    bAdd = false;
                                    // Together with bAdd being false, this index turns the write
                                    // below into a Set at j instead of an Add, so the set's list
                                    // count does not grow on replace.
                                    nListIndex = j;
                                    // Stops at the first match, so if a set already holds
                                    // duplicate names only the earliest one is replaced.
                                    break;
                                }
                            }
                            // Leaves the outer loop too, so later sets with the same name are
                            // never looked at.
                            break;
                        }
                    }
                    // Because a new dictionary is built on each call, the stored entry and the
                    // caller's list are separate dictionaries, and adding or removing keys in list
                    // after the call does not change the stored entry's keys.
                    PropDict Normalizer = new PropDict();
                    // Unlike every other kind, this one reads list by position. Items 0 and 1 are
                    // turned into the name and comment text. Items 2 to 14 are cast to bool and
                    // items 15 to 17 to int, in exactly this order. Reordering list, or supplying
                    // a val of another type, makes these reads or casts throw before anything is
                    // stored.
                    Normalizer.Add<string>("JobRecListName", list.item[0].val.ToString());
                    // Both texts come from ToString on the raw value, so a non-string val is
                    // stored as its text: an int 5 at item 1 becomes the comment "5". A null val
                    // at item 0 or 1 makes ToString throw before the entry is stored.
                    Normalizer.Add<string>("JobRecListComment", list.item[1].val.ToString());
                    // All switch sections in C# share one declaration scope, so DateValue, Date
                    // and time declared in this case are reused by every later case. Definite
                    // assignment does not carry across sections, so each later case assigns them
                    // again before reading them.
                    int DateValue = 0;
                    // A single DateTime.Now reading feeds both the numeric and the text stamp, so
                    // the two always describe the same instant. The value is local time.
                    DateTime Date = DateTime.Now;
                    // GetUnixTime receives the local DateTime, and the long it returns is the only
                    // source of the numeric stamp stored below.
                    long time = GetUnixTime(Date);
                    // Narrowing long to int: in an unchecked context, a value above 2147483647
                    // (int.MaxValue) wraps to a negative number instead of throwing.
                    DateValue = (int)time;
                    // Stored as int, so readers of JobRecListDateTimeValue get the narrowed value
                    // rather than the long that GetUnixTime returned.
                    Normalizer.Add<int>("JobRecListDateTimeValue", DateValue);
                    // DateTime.ToString() without a format uses the current culture, so this text
                    // changes with the thread's culture settings. Sort or compare entries by
                    // JobRecListDateTimeValue rather than by this string.
                    Normalizer.Add<string>("JobRecListDateTime", Date.ToString());
                    // Positions, not keys, decide where values land. Whatever key item 2 carries
                    // in list, its value is stored under Comp_TextGraphic, and the same holds for
                    // items 3 to 17 and their fixed names below.
                    Normalizer.Add<bool>("Comp_TextGraphic", (bool)list.item[2].val);
                    Normalizer.Add<bool>("OverPrint", (bool)list.item[3].val);
                    Normalizer.Add<bool>("UnderColor_BlackGeneral", (bool)list.item[4].val);
                    Normalizer.Add<bool>("Transfer_Function", (bool)list.item[5].val);
                    Normalizer.Add<bool>("Halftone", (bool)list.item[6].val);
                    Normalizer.Add<bool>("Copypage_Postscript2", (bool)list.item[7].val);
                    Normalizer.Add<bool>("Portable_Job_Ticket", (bool)list.item[8].val);
                    Normalizer.Add<bool>("DSC_Exec", (bool)list.item[9].val);
                    Normalizer.Add<bool>("DSC_Warning_Log", (bool)list.item[10].val);
                    Normalizer.Add<bool>("EPS_PagesizeChange_Artwork", (bool)list.item[11].val);
                    Normalizer.Add<bool>("DSC_EPS_Info", (bool)list.item[12].val);
                    Normalizer.Add<bool>("OPI_Comment", (bool)list.item[13].val);
                    Normalizer.Add<bool>("DSC_DocInfo", (bool)list.item[14].val);
                    // Page width, height and dpi are copied with no range check, so 0 or negative
                    // numbers are stored exactly as supplied.
                    Normalizer.Add<int>("PageWidth", (int)list.item[15].val);
                    Normalizer.Add<int>("PageHeight", (int)list.item[16].val);
                    Normalizer.Add<int>("PageDpi", (int)list.item[17].val);
                    // Append when no entry had this name. Otherwise Set puts the new entry at the
                    // old index, so list order is kept on replace.
                    if (bAdd)
                    {
                        // This Add and the Set below are the only writes to shared state in this
                        // case. Every statement before them only reads the arrays or builds the
                        // new entry.
                        RecListAry_Normalizer[nSetIndex].Add<PropDict>(Normalizer);
                    }
                    else
                    {
                        RecListAry_Normalizer[nSetIndex].Set<PropDict>(nListIndex, Normalizer);
                    }
                    break;
                case (int)JOB_RESOURCE_ID.IMPOSITION: // CResourceInfo::IMPOSITION
                    // Only the imposition set array is created on demand here. Every other case
                    // needs its RecSetAry to be non-null already, because it reads Length straight
                    // away.
                    if (RecSetAry_Imposition == null)
                    {
                        // Only the set array is created here. RecListAry_Imposition still needs a
                        // list at every set index used below.
                        RecSetAry_Imposition = InitJobResourceImposition();
                    }

                    // After the guard above, the set array is non-null, so this Length read cannot
                    // fail on null. When the array was just built by InitJobResourceImposition,
                    // select is matched against whatever sets that call returned.
                    nCount = RecSetAry_Imposition.Length;
                    for (int i = 0; i < nCount; i++)
                    {
                        // Each imposition set is read only for its name, as in the normalizer
                        // case.
                        PropDict propdict = (PropDict)RecSetAry_Imposition.item[i];
                        // This is the same case-sensitive set match as in the normalizer case.
                        // With no match, nSetIndex stays 0 and the entry lands in the first
                        // imposition set.
                        if (select.Equals(propdict.Get<string>("JobRecSetName")))
                        {
                            nSetIndex = i;
                            int nListCount = RecListAry_Imposition[i].Length;
                            for (int j = 0; j < nListCount; j++)
                            {
                                PropDict PropDict = (PropDict)RecListAry_Imposition[i].item[j];
                                // Only the first list with an equal name is found. With no equal
                                // name, bAdd stays true and the write below appends.
                                if (list.Get<string>("JobRecListName").Equals(PropDict.Get<string>("JobRecListName")))
                                {
                                    bAdd = false;
                                    nListIndex = j;
                                    break;
                                }
                            }

                            // Leaving at the first matching set means a second set with the same
                            // name never receives entries through this method.
                            break;
                        }
                    }
                    // Nothing is written to the shared arrays until this dictionary is complete,
                    // so a read of list that throws partway through leaves RecListAry_Imposition
                    // unchanged.
                    PropDict Impsition = new PropDict();
                    // From here on values are read by key, so unlike the normalizer case the order
                    // of entries in list does not matter.
                    Impsition.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    // The comment is copied by key here, whereas the normalizer case takes it from
                    // position 1 of list.
                    Impsition.Add<string>("JobRecListComment", list.Get<string>("JobRecListComment"));
                    DateValue = 0;
                    // The stamp is taken when the entry is built, not from list, so any date the
                    // caller put in list is replaced by the time of this call.
                    Date = DateTime.Now;
                    time = GetUnixTime(Date);
                    DateValue = (int)time;
                    Impsition.Add<int>("JobRecListDateTimeValue", DateValue);
                    Impsition.Add<string>("JobRecListDateTime", Date.ToString());
                    // Both blank space values are unsigned, so negative spacing cannot be stored
                    // under these two keys.
                    Impsition.Add<uint>("BlankSpaceUpAndDown", list.Get<uint>("BlankSpaceUpAndDown"));
                    Impsition.Add<uint>("BlankSpaceRightAndLeft", list.Get<uint>("BlankSpaceRightAndLeft"));
                    // Binding style, orientation and template are plain strings copied as given,
                    // and nothing here checks them against one another.
                    Impsition.Add<string>("BookBind", list.Get<string>("BookBind"));
                    Impsition.Add<string>("BindOrientation", list.Get<string>("BindOrientation"));
                    Impsition.Add<string>("BindTemplate", list.Get<string>("BindTemplate"));
                    Impsition.Add<bool>("AutoInsertWhitePaper", list.Get<bool>("AutoInsertWhitePaper"));
                    // Enum-typed settings are read and stored as their CommonInfoEnum type, not as
                    // raw numbers.
                    Impsition.Add<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition", list.Get<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition"));
                    Impsition.Add<bool>("PageFrame", list.Get<bool>("PageFrame"));
                    Impsition.Add<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode", list.Get<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode"));
                    // The fascicle count and its maximum are copied independently; nothing here
                    // keeps NumberOfFascicle within MaxNumberOfFascicle.
                    Impsition.Add<int>("NumberOfFascicle", list.Get<int>("NumberOfFascicle"));
                    Impsition.Add<int>("MaxNumberOfFascicle", list.Get<int>("MaxNumberOfFascicle"));
                    // The repeat counts are stored even when LayoutRepeatAutoCalculatation is
                    // true; this method neither computes nor clears them.
                    Impsition.Add<int>("LayoutRepeatY", list.Get<int>("LayoutRepeatY"));
                    Impsition.Add<int>("LayoutRepeatX", list.Get<int>("LayoutRepeatX"));
                    Impsition.Add<bool>("LayoutRepeatAutoCalculatation", list.Get<bool>("LayoutRepeatAutoCalculatation"));
                    // Copied from list like the neighbouring settings.
                    Impsition.Add<bool>("FlipBackCover", list.Get<bool>("FlipBackCover"));
                    Impsition.Add<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout", list.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"));
                    Impsition.Add<string>("FixedForm", list.Get<string>("FixedForm"));
                    // The sheet size name and its width and height are separate entries. Giving a
                    // name does not derive the dimensions, so the caller supplies all three and
                    // keeps them consistent.
                    Impsition.Add<string>("SheetSizeName", list.Get<string>("SheetSizeName"));
                    Impsition.Add<uint>("SheetSizeWidth", list.Get<uint>("SheetSizeWidth"));
                    Impsition.Add<uint>("SheetSizeHeight", list.Get<uint>("SheetSizeHeight"));
                    Impsition.Add<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", list.Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection"));
                    Impsition.Add<string>("FinishFixedForm", list.Get<string>("FinishFixedForm"));
                    // The finished size follows the same pattern as the sheet size: name, width
                    // and height are copied separately, with no check that they fit the sheet.
                    Impsition.Add<string>("FinishedSizeName", list.Get<string>("FinishedSizeName"));
                    Impsition.Add<uint>("FinishedSizeWidth", list.Get<uint>("FinishedSizeWidth"));
                    Impsition.Add<uint>("FinishedSizeHeight", list.Get<uint>("FinishedSizeHeight"));
                    Impsition.Add<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection", list.Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection"));
                    Impsition.Add<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate", list.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate"));
                    // Fitting is a flag and FittingMethod is the mode; both are kept whatever the
                    // flag's value.
                    Impsition.Add<bool>("Fitting", list.Get<bool>("Fitting"));
                    Impsition.Add<CommonInfoEnum.COMM_FITTING>("FittingMethod", list.Get<CommonInfoEnum.COMM_FITTING>("FittingMethod"));
                    // The magnification is a uint copied as given; no default is substituted for
                    // 0.
                    Impsition.Add<uint>("ImpositionMagnification", list.Get<uint>("ImpositionMagnification"));
                    Impsition.Add<bool>("PageSizeErrStop", list.Get<bool>("PageSizeErrStop"));
                    // Bleed and virtual page sizes are uints copied as given.
                    Impsition.Add<uint>("BleedSize", list.Get<uint>("BleedSize"));
                    Impsition.Add<uint>("VirtualPageSize", list.Get<uint>("VirtualPageSize"));
                    Impsition.Add<CommonInfoEnum.COMM_ROTATE>("RotationAngle", list.Get<CommonInfoEnum.COMM_ROTATE>("RotationAngle"));
                    Impsition.Add<bool>("CropRegiMark", list.Get<bool>("CropRegiMark"));
                    Impsition.Add<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType", list.Get<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType"));
                    // The print side and position mode for the marks are uints, while their
                    // offsets below are signed ints, so the offsets can be negative.
                    Impsition.Add<uint>("TomboMarkPrintSide", list.Get<uint>("TomboMarkPrintSide"));
                    Impsition.Add<uint>("TomboMarkPositionMode", list.Get<uint>("TomboMarkPositionMode"));
                    // The crop page flag and the three mark flags are stored independently of
                    // CropRegiMark, so they keep their values even when CropRegiMark is false.
                    Impsition.Add<bool>("CropPage", list.Get<bool>("CropPage"));
                    Impsition.Add<bool>("PositioningRegiMark", list.Get<bool>("PositioningRegiMark"));
                    Impsition.Add<bool>("FoldRegiMark", list.Get<bool>("FoldRegiMark"));
                    Impsition.Add<bool>("RepeatRegiMark", list.Get<bool>("RepeatRegiMark"));
                    Impsition.Add<int>("TomboMarkOffsetX", list.Get<int>("TomboMarkOffsetX"));
                    Impsition.Add<int>("TomboMarkOffsetY", list.Get<int>("TomboMarkOffsetY"));
                    // The back mark and back signature flags are separate from the signature font
                    // size, which is stored whatever the flags say.
                    Impsition.Add<bool>("BackMark", list.Get<bool>("BackMark"));
                    Impsition.Add<bool>("BackSignature", list.Get<bool>("BackSignature"));
                    // Font sizes for the back signature and the job information are uints copied
                    // without range limits.
                    Impsition.Add<uint>("BackSignatureFontSize", list.Get<uint>("BackSignatureFontSize"));
                    Impsition.Add<bool>("ImpositionJobInformation", list.Get<bool>("ImpositionJobInformation"));
                    Impsition.Add<uint>("JobInformationFontSize", list.Get<uint>("JobInformationFontSize"));
                    Impsition.Add<bool>("Barcode", list.Get<bool>("Barcode"));
                    Impsition.Add<bool>("CutMark", list.Get<bool>("CutMark"));
                    // The barcode and cut mark share one origin setting and one print side
                    // setting, each copied as a uint.
                    Impsition.Add<uint>("BarcodeCutMarkOrigin", list.Get<uint>("BarcodeCutMarkOrigin"));
                    Impsition.Add<uint>("BarcodeCutMarkPrintSide", list.Get<uint>("BarcodeCutMarkPrintSide"));
                    // The barcode content is kept exactly as supplied; no encoding or length check
                    // happens here.
                    Impsition.Add<string>("BarcodeContent", list.Get<string>("BarcodeContent"));
                    Impsition.Add<bool>("BarcodeTextPrint", list.Get<bool>("BarcodeTextPrint"));
                    Impsition.Add<int>("BarcodeOffsetX", list.Get<int>("BarcodeOffsetX"));
                    Impsition.Add<int>("BarcodeOffsetY", list.Get<int>("BarcodeOffsetY"));
                    // The cut mark size is unsigned while its offsets are signed ints, the same as
                    // the barcode offsets above.
                    Impsition.Add<uint>("CutMarkWidth", list.Get<uint>("CutMarkWidth"));
                    Impsition.Add<uint>("CutMarkHeight", list.Get<uint>("CutMarkHeight"));
                    Impsition.Add<int>("CutMarkOffSetX", list.Get<int>("CutMarkOffSetX"));
                    Impsition.Add<int>("CutMarkOffSetY", list.Get<int>("CutMarkOffSetY"));
                    // The colour patch flag and the outside-trim page number flag are plain
                    // booleans copied as given.
                    Impsition.Add<bool>("ImpositionColorPatch", list.Get<bool>("ImpositionColorPatch"));
                    Impsition.Add<bool>("PrintPageNumberOutsideTrim", list.Get<bool>("PrintPageNumberOutsideTrim"));
                    // Margins, gaps and offsets are copied as given. No range or sign check is
                    // made here, and several are ints while neighbouring sizes are uints.
                    Impsition.Add<int>("BindingMargin", list.Get<int>("BindingMargin"));
                    Impsition.Add<int>("BackMargin", list.Get<int>("BackMargin"));
                    Impsition.Add<int>("GapX", list.Get<int>("GapX"));
                    Impsition.Add<int>("GapY", list.Get<int>("GapY"));
                    // The creep flag and its three offsets are copied independently, so the
                    // offsets are stored even when CreepSetting is false.
                    Impsition.Add<bool>("CreepSetting", list.Get<bool>("CreepSetting"));
                    Impsition.Add<int>("CreepTotalOffset", list.Get<int>("CreepTotalOffset"));
                    Impsition.Add<int>("CreepInitialOffsetY", list.Get<int>("CreepInitialOffsetY"));
                    Impsition.Add<int>("CreepInitialOffsetX", list.Get<int>("CreepInitialOffsetX"));
                    Impsition.Add<bool>("BleedInsert", list.Get<bool>("BleedInsert"));
                    // Duplex is an int here, not a bool, so any number passes through unchanged.
                    Impsition.Add<int>("Duplex", list.Get<int>("Duplex"));
                    Impsition.Add<bool>("EvenRotate", list.Get<bool>("EvenRotate"));
                    Impsition.Add<bool>("RepeatFlipHalf", list.Get<bool>("RepeatFlipHalf"));
                    // The custom sheet and relative page counts are uints, so they cannot be
                    // negative in the stored entry.
                    Impsition.Add<uint>("NumberOfCustomSheet", list.Get<uint>("NumberOfCustomSheet"));
                    Impsition.Add<uint>("NumberOfRelativePage", list.Get<uint>("NumberOfRelativePage"));
                    Impsition.Add<uint>("InvalidSizeWidth", list.Get<uint>("InvalidSizeWidth"));
                    Impsition.Add<uint>("InvalidSizeLength", list.Get<uint>("InvalidSizeLength"));
                    // LayoutOrientation and the four layout adjust offsets are uints, unlike the
                    // signed mark and barcode offsets, so the stored type rules out negative
                    // adjustments.
                    Impsition.Add<uint>("LayoutOrientation", list.Get<uint>("LayoutOrientation"));
                    Impsition.Add<uint>("LayoutAdjustOffsetFrontX", list.Get<uint>("LayoutAdjustOffsetFrontX"));
                    Impsition.Add<uint>("LayoutAdjustOffsetFrontY", list.Get<uint>("LayoutAdjustOffsetFrontY"));
                    Impsition.Add<uint>("LayoutAdjustOffsetBackX", list.Get<uint>("LayoutAdjustOffsetBackX"));
                    Impsition.Add<uint>("LayoutAdjustOffsetBackY", list.Get<uint>("LayoutAdjustOffsetBackY"));
                    // The array is stored as Get returns it. It is not rebuilt key by key like the
                    // nested info dictionaries in the watermark, form and clear pattern cases.
                    Impsition.Add<PropArray>("UserMark_list", list.Get<PropArray>("UserMark_list"));
                    // The repeat options and margins are copied last. Like the rest, they come
                    // only from list and are not merged with the entry being replaced.
                    Impsition.Add<bool>("RepeatAuto", list.Get<bool>("RepeatAuto"));
                    Impsition.Add<bool>("RepeatAllowRotate", list.Get<bool>("RepeatAllowRotate"));
                    Impsition.Add<bool>("RepeatLayoutEvenly", list.Get<bool>("RepeatLayoutEvenly"));
                    Impsition.Add<uint>("RepeatMarginWidth", list.Get<uint>("RepeatMarginWidth"));
                    Impsition.Add<uint>("RepeatMarginLength", list.Get<uint>("RepeatMarginLength"));
                    if (bAdd)
                    {
                        RecListAry_Imposition[nSetIndex].Add<PropDict>(Impsition);
                    }
                    else
                    {
                        RecListAry_Imposition[nSetIndex].Set<PropDict>(nListIndex, Impsition);
                    }
                    break;
                case (int)JOB_RESOURCE_ID.PAGINATION: // CResourceInfo::PAGENUMBER
                    // The PAGINATION constant selects the PageNumber fields. As in the other cases
                    // except imposition, RecSetAry_PageNumber must already exist.
                    nCount = RecSetAry_PageNumber.Length;
                    for (int i = 0; i < nCount; i++)
                    {
                        PropDict propdict = (PropDict)RecSetAry_PageNumber.item[i];
                        // A select that matches no page number set leaves nSetIndex at 0, so the
                        // entry goes to the first page number set.
                        if (select.Equals(propdict.Get<string>("JobRecSetName")))
                        {
                            nSetIndex = i;
                            int nListCount = RecListAry_PageNumber[i].Length;
                            for (int j = 0; j < nListCount; j++)
                            {
                                PropDict PropDict = (PropDict)RecListAry_PageNumber[i].item[j];
                                // The incoming name is read from list once per candidate. A null
                                // JobRecListName in list makes Equals throw as soon as the matched
                                // set has any list.
                                if (list.Get<string>("JobRecListName").Equals(PropDict.Get<string>("JobRecListName")))
                                {
                                    bAdd = false;
                                    nListIndex = j;
                                    break;
                                }
                            }

                            break;
                        }
                    }
                    // Built and stamped like the imposition entry; any time values in list are
                    // ignored.
                    PropDict PageNumber = new PropDict();
                    PageNumber.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    PageNumber.Add<string>("JobRecListComment", list.Get<string>("JobRecListComment"));
                    DateValue = 0;
                    Date = DateTime.Now;
                    time = GetUnixTime(Date);
                    DateValue = (int)time;
                    PageNumber.Add<int>("JobRecListDateTimeValue", DateValue);
                    PageNumber.Add<string>("JobRecListDateTime", Date.ToString());
                    // StartPage, EndPage and StartNumber are ints stored as given. For example,
                    // StartPage 3 with StartNumber 1 is kept as exactly those two numbers, with no
                    // page mapping computed here.
                    PageNumber.Add<int>("StartPage", list.Get<int>("StartPage"));
                    // No check is made here that StartPage is at most EndPage, or that either
                    // agrees with IsAllPage. The values are copied as given.
                    PageNumber.Add<int>("EndPage", list.Get<int>("EndPage"));
                    PageNumber.Add<int>("StartNumber", list.Get<int>("StartNumber"));
                    // IsAllPage is stored alongside the page range rather than replacing it, so
                    // the range is kept when the flag is true.
                    PageNumber.Add<bool>("IsAllPage", list.Get<bool>("IsAllPage"));
                    // The prefix and suffix strings around the page number are copied unchanged.
                    PageNumber.Add<string>("PresetString", list.Get<string>("PresetString"));
                    PageNumber.Add<string>("PostsetString", list.Get<string>("PostsetString"));
                    // Font name and FontNameId are stored side by side; nothing here checks that
                    // the id matches the name.
                    PageNumber.Add<string>("FontName", list.Get<string>("FontName"));
                    PageNumber.Add<int>("FontNameId", list.Get<int>("FontNameId"));
                    PageNumber.Add<int>("FontSizeId", list.Get<int>("FontSizeId"));
                    PageNumber.Add<int>("FontColorId", list.Get<int>("FontColorId"));
                    // The four C, M, Y and K components are copied separately. Nothing here limits
                    // them to a range or checks them against FontColorId.
                    PageNumber.Add<int>("FontColor_C", list.Get<int>("FontColor_C"));
                    PageNumber.Add<int>("FontColor_M", list.Get<int>("FontColor_M"));
                    PageNumber.Add<int>("FontColor_Y", list.Get<int>("FontColor_Y"));
                    PageNumber.Add<int>("FontColor_K", list.Get<int>("FontColor_K"));
                    // The background settings follow the same pattern as the font colour: ids,
                    // flags and four separate CMYK ints, each copied as given.
                    PageNumber.Add<int>("BackTransId", list.Get<int>("BackTransId"));
                    PageNumber.Add<bool>("IsBackTrans", list.Get<bool>("IsBackTrans"));
                    PageNumber.Add<bool>("IsBackColor", list.Get<bool>("IsBackColor"));
                    PageNumber.Add<int>("BackColorId", list.Get<int>("BackColorId"));
                    PageNumber.Add<int>("BackColor_C", list.Get<int>("BackColor_C"));
                    PageNumber.Add<int>("BackColor_M", list.Get<int>("BackColor_M"));
                    PageNumber.Add<int>("BackColor_Y", list.Get<int>("BackColor_Y"));
                    PageNumber.Add<int>("BackColor_K", list.Get<int>("BackColor_K"));
                    // The print positions for side 1 and side 2 and the page offsets are ints
                    // copied as given, so negative offsets are kept.
                    PageNumber.Add<int>("PrintPos_Side1", list.Get<int>("PrintPos_Side1"));
                    PageNumber.Add<int>("PrintPos_Side2", list.Get<int>("PrintPos_Side2"));
                    PageNumber.Add<int>("PageOffset_X", list.Get<int>("PageOffset_X"));
                    PageNumber.Add<int>("PageOffset_Y", list.Get<int>("PageOffset_Y"));
                    if (bAdd)
                    {
                        RecListAry_PageNumber[nSetIndex].Add<PropDict>(PageNumber);
                    }
                    else
                    {
                        RecListAry_PageNumber[nSetIndex].Set<PropDict>(nListIndex, PageNumber);
                    }
                    break;
                case (int)JOB_RESOURCE_ID.PDF_PREFLIGHT: // CResourceInfo::PDF_PREFLIGHT
                    // The preflight search matches sets and lists in the same way as the other
                    // cases, even though its stored entry carries no settings beyond the name and
                    // stamps.
                    nCount = RecSetAry_PDFPreflight.Length;
                    for (int i = 0; i < nCount; i++)
                    {
                        PropDict propdict = (PropDict)RecSetAry_PDFPreflight.item[i];
                        if (select.Equals(propdict.Get<string>("JobRecSetName")))
                        {
                            nSetIndex = i;
                            int nListCount = RecListAry_PDFPreflight[i].Length;
                            for (int j = 0; j < nListCount; j++)
                            {
                                PropDict PropDict = (PropDict)RecListAry_PDFPreflight[i].item[j];
                                if (list.Get<string>("JobRecListName").Equals(PropDict.Get<string>("JobRecListName")))
                                {
                                    bAdd = false;
                                    nListIndex = j;
                                    break;
                                }
                            }

                            break;
                        }
                    }
                    PropDict PDFPreflight = new PropDict();
                    // Preflight entries carry only the name and the two time stamps. No comment is
                    // stored, unlike every other kind.
                    PDFPreflight.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    DateValue = 0;
                    Date = DateTime.Now;
                    time = GetUnixTime(Date);
                    DateValue = (int)time;
                    PDFPreflight.Add<int>("JobRecListDateTimeValue", DateValue);
                    PDFPreflight.Add<string>("JobRecListDateTime", Date.ToString());
                    if (bAdd)
                    {
                        RecListAry_PDFPreflight[nSetIndex].Add<PropDict>(PDFPreflight);
                    }
                    else
                    {
                        RecListAry_PDFPreflight[nSetIndex].Set<PropDict>(nListIndex, PDFPreflight);
                    }
                    break;
                case (int)JOB_RESOURCE_ID.TRAPPING: // CResourceInfo::TRAPPING
                    // Trapping sets come from RecSetAry_Trapping, which must already exist, as in
                    // the other cases except imposition.
                    nCount = RecSetAry_Trapping.Length;
                    for (int i = 0; i < nCount; i++)
                    {
                        PropDict propdict = (PropDict)RecSetAry_Trapping.item[i];
                        if (select.Equals(propdict.Get<string>("JobRecSetName")))
                        {
                            nSetIndex = i;
                            int nListCount = RecListAry_Trapping[i].Length;
                            for (int j = 0; j < nListCount; j++)
                            {
                                PropDict PropDict = (PropDict)RecListAry_Trapping[i].item[j];
                                if (list.Get<string>("JobRecListName").Equals(PropDict.Get<string>("JobRecListName")))
                                {
                                    bAdd = false;
                                    nListIndex = j;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    // Built completely before the store, as in the other cases, with the stamp
                    // taken from this call.
                    PropDict Trapping = new PropDict();
                    Trapping.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    Trapping.Add<string>("JobRecListComment", list.Get<string>("JobRecListComment"));
                    DateValue = 0;
                    Date = DateTime.Now;
                    time = GetUnixTime(Date);
                    DateValue = (int)time;
                    Trapping.Add<int>("JobRecListDateTimeValue", DateValue);
                    Trapping.Add<string>("JobRecListDateTime", Date.ToString());
                    // Widths and thresholds are copied as given, with no range check here.
                    Trapping.Add<int>("TrapWidth_Default", list.Get<int>("TrapWidth_Default"));
                    // The default and black trap widths are separate ints, so the black width is
                    // not derived from the default.
                    Trapping.Add<int>("TrapWidth_Black", list.Get<int>("TrapWidth_Black"));
                    Trapping.Add<int>("TrapImage_Distribution", list.Get<int>("TrapImage_Distribution"));
                    // The four image flags are independent booleans, so more than one can be true
                    // in the stored entry.
                    Trapping.Add<bool>("TrapImage_IsObject", list.Get<bool>("TrapImage_IsObject"));
                    Trapping.Add<bool>("TrapImage_IsBetweenImages", list.Get<bool>("TrapImage_IsBetweenImages"));
                    Trapping.Add<bool>("TrapImage_IsInsideImages", list.Get<bool>("TrapImage_IsInsideImages"));
                    Trapping.Add<bool>("TrapImage_Is1bitImages", list.Get<bool>("TrapImage_Is1bitImages"));
                    // The combine and edge styles are plain ints, not enum values, so any number
                    // is stored as given.
                    Trapping.Add<int>("TrapStyle_Combine", list.Get<int>("TrapStyle_Combine"));
                    Trapping.Add<int>("TrapStyle_Edge", list.Get<int>("TrapStyle_Edge"));
                    // The five threshold values are ints copied in this order; none is clamped or
                    // compared with another.
                    Trapping.Add<int>("TrapThreshold_ColorDiff", list.Get<int>("TrapThreshold_ColorDiff"));
                    Trapping.Add<int>("TrapThreshold_BlackColorLimit", list.Get<int>("TrapThreshold_BlackColorLimit"));
                    Trapping.Add<int>("TrapThreshold_BlackDensityLimit", list.Get<int>("TrapThreshold_BlackDensityLimit"));
                    Trapping.Add<int>("TrapThreshold_TrapLimitSlide", list.Get<int>("TrapThreshold_TrapLimitSlide"));
                    Trapping.Add<int>("TrapThreshold_TrapReducedColor", list.Get<int>("TrapThreshold_TrapReducedColor"));
                    // Stored as Get returns it, like UserMark_list in the imposition case.
                    Trapping.Add<PropArray>("InkStyle_list", list.Get<PropArray>("InkStyle_list"));
                    if (bAdd)
                    {
                        RecListAry_Trapping[nSetIndex].Add<PropDict>(Trapping);
                    }
                    else
                    {
                        RecListAry_Trapping[nSetIndex].Set<PropDict>(nListIndex, Trapping);
                    }
                    break;
                case (int)JOB_RESOURCE_ID.CUSTOM_NOTE: // CResourceInfo::CUSTOMNOTE
                    // Custom note sets come from RecSetAry_CustomNote and are searched the same
                    // way as the other kinds.
                    nCount = RecSetAry_CustomNote.Length;
                    for (int i = 0; i < nCount; i++)
                    {
                        PropDict propdict = (PropDict)RecSetAry_CustomNote.item[i];
                        if (select.Equals(propdict.Get<string>("JobRecSetName")))
                        {
                            nSetIndex = i;
                            int nListCount = RecListAry_CustomNote[i].Length;
                            for (int j = 0; j < nListCount; j++)
                            {
                                PropDict PropDict = (PropDict)RecListAry_CustomNote[i].item[j];
                                if (list.Get<string>("JobRecListName").Equals(PropDict.Get<string>("JobRecListName")))
                                {
                                    bAdd = false;
                                    nListIndex = j;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    // A custom note entry holds the common name, comment and stamps plus one file
                    // name.
                    PropDict CustomNote = new PropDict();
                    CustomNote.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    CustomNote.Add<string>("JobRecListComment", list.Get<string>("JobRecListComment"));
                    DateValue = 0;
                    Date = DateTime.Now;
                    time = GetUnixTime(Date);
                    DateValue = (int)time;
                    CustomNote.Add<int>("JobRecListDateTimeValue", DateValue);
                    CustomNote.Add<string>("JobRecListDateTime", Date.ToString());
                    // Only the file name is stored. The file itself is not opened or checked here.
                    CustomNote.Add<string>("CustomNoteFileName", list.Get<string>("CustomNoteFileName"));
                    if (bAdd)
                    {
                        RecListAry_CustomNote[nSetIndex].Add<PropDict>(CustomNote);
                    }
                    else
                    {
                        RecListAry_CustomNote[nSetIndex].Set<PropDict>(nListIndex, CustomNote);
                    }
                    break;
                case (int)JOB_RESOURCE_ID.NOTE: // CResourceInfo::NOTE
                    nCount = RecSetAry_Note.Length;
                    for (int i = 0; i < nCount; i++)
                    {
                        PropDict propdict = (PropDict)RecSetAry_Note.item[i];
                        if (select.Equals(propdict.Get<string>("JobRecSetName")))
                        {
                            nSetIndex = i;
                            int nListCount = RecListAry_Note[i].Length;
                            for (int j = 0; j < nListCount; j++)
                            {
                                PropDict PropDict = (PropDict)RecListAry_Note[i].item[j];
                                if (list.Get<string>("JobRecListName").Equals(PropDict.Get<string>("JobRecListName")))
                                {
                                    bAdd = false;
                                    nListIndex = j;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    // The note entry holds the common fields plus a long run of boolean flags,
                    // each read from list under the same key it is stored under.
                    PropDict Note = new PropDict();
                    Note.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    Note.Add<string>("JobRecListComment", list.Get<string>("JobRecListComment"));
                    DateValue = 0;
                    Date = DateTime.Now;
                    time = GetUnixTime(Date);
                    DateValue = (int)time;
                    Note.Add<int>("JobRecListDateTimeValue", DateValue);
                    Note.Add<string>("JobRecListDateTime", Date.ToString());
                    // Each flag is copied individually. A flag present in list but not named here
                    // is dropped from the stored entry.
                    Note.Add<bool>("bJobName", list.Get<bool>("bJobName"));
                    Note.Add<bool>("bLogicPrinterName", list.Get<bool>("bLogicPrinterName"));
                    Note.Add<bool>("bJobTemplateName", list.Get<bool>("bJobTemplateName"));
                    Note.Add<bool>("bColorMode", list.Get<bool>("bColorMode"));
                    Note.Add<bool>("bPrinterMode", list.Get<bool>("bPrinterMode"));
                    Note.Add<bool>("bRGB_GammaCorrect", list.Get<bool>("bRGB_GammaCorrect"));
                    Note.Add<bool>("bRGB_WhitePoint", list.Get<bool>("bRGB_WhitePoint"));
                    Note.Add<bool>("bRGB_OutputIntent", list.Get<bool>("bRGB_OutputIntent"));
                    Note.Add<bool>("bsRGB_CombineSplitImages", list.Get<bool>("bsRGB_CombineSplitImages"));
                    Note.Add<bool>("bsRGB_Brightness", list.Get<bool>("bsRGB_Brightness"));
                    Note.Add<bool>("bsRGB_Contrast", list.Get<bool>("bsRGB_Contrast"));
                    Note.Add<bool>("bsRGB_Saturation", list.Get<bool>("bsRGB_Saturation"));
                    Note.Add<bool>("bsRGB_AutoWhiteBalance", list.Get<bool>("bsRGB_AutoWhiteBalance"));
                    Note.Add<bool>("bsRGB_FleshColor", list.Get<bool>("bsRGB_FleshColor"));
                    Note.Add<bool>("bSpotColor_CorrectProfile", list.Get<bool>("bSpotColor_CorrectProfile"));
                    Note.Add<bool>("bSpotColor_CorrectIntent", list.Get<bool>("bSpotColor_CorrectIntent"));
                    Note.Add<bool>("bUserAdjust_Photo", list.Get<bool>("bUserAdjust_Photo"));
                    Note.Add<bool>("bUserAdjust_Text", list.Get<bool>("bUserAdjust_Text"));
                    Note.Add<bool>("bSpotColor_CorrectComposite", list.Get<bool>("bSpotColor_CorrectComposite"));
                    Note.Add<bool>("b2ColorPrintSim", list.Get<bool>("b2ColorPrintSim"));
                    // The flags are copied independently. For example, bAutoTrapping and
                    // bIgnoreTrapping can both be stored as true, because nothing here compares
                    // them.
                    Note.Add<bool>("bImageEnhance", list.Get<bool>("bImageEnhance"));
                    Note.Add<bool>("bAutoTrapping", list.Get<bool>("bAutoTrapping"));
                    Note.Add<bool>("bBrightnessAdjust", list.Get<bool>("bBrightnessAdjust"));
                    Note.Add<bool>("bSharpnessAdjust", list.Get<bool>("bSharpnessAdjust"));
                    Note.Add<bool>("bTonerQuantity_Adjust", list.Get<bool>("bTonerQuantity_Adjust"));
                    Note.Add<bool>("bColorReplace", list.Get<bool>("bColorReplace"));
                    Note.Add<bool>("bImageQuality", list.Get<bool>("bImageQuality"));
                    Note.Add<bool>("bAdjustStroke", list.Get<bool>("bAdjustStroke"));
                    Note.Add<bool>("bIgnoreTrapping", list.Get<bool>("bIgnoreTrapping"));
                    Note.Add<bool>("bComposite_Overprint", list.Get<bool>("bComposite_Overprint"));
                    Note.Add<bool>("bDensityAdjust_Photo", list.Get<bool>("bDensityAdjust_Photo"));
                    Note.Add<bool>("bDensityAdjust_Text", list.Get<bool>("bDensityAdjust_Text"));
                    Note.Add<bool>("bSpotColor_Transparency", list.Get<bool>("bSpotColor_Transparency"));
                    Note.Add<bool>("bOverPrint_K", list.Get<bool>("bOverPrint_K"));
                    Note.Add<bool>("bPrintJPEG_EPS", list.Get<bool>("bPrintJPEG_EPS"));
                    Note.Add<bool>("bSpotColor_ApplyCMYK", list.Get<bool>("bSpotColor_ApplyCMYK"));
                    Note.Add<bool>("bCMYK_DevLinkProfile", list.Get<bool>("bCMYK_DevLinkProfile"));
                    Note.Add<bool>("bImageScreen", list.Get<bool>("bImageScreen"));
                    Note.Add<bool>("bImageCalib", list.Get<bool>("bImageCalib"));
                    Note.Add<bool>("bCharScreen", list.Get<bool>("bCharScreen"));
                    Note.Add<bool>("bCharCalib", list.Get<bool>("bCharCalib"));
                    Note.Add<bool>("bWhiteCharEmphasis", list.Get<bool>("bWhiteCharEmphasis"));
                    Note.Add<bool>("bRGB_InputProfile", list.Get<bool>("bRGB_InputProfile"));
                    Note.Add<bool>("bOutputProfile", list.Get<bool>("bOutputProfile"));
                    if (bAdd)
                    {
                        RecListAry_Note[nSetIndex].Add<PropDict>(Note);
                    }
                    else
                    {
                        RecListAry_Note[nSetIndex].Set<PropDict>(nListIndex, Note);
                    }
                    break;
                case (int)JOB_RESOURCE_ID.COLOR_PATCH: // CResourceInfo::COLORPATCH
                    // Colour patch sets are found in RecSetAry_ColorPatch by the same exact-name
                    // rule.
                    nCount = RecSetAry_ColorPatch.Length;
                    for (int i = 0; i < nCount; i++)
                    {
                        PropDict propdict = (PropDict)RecSetAry_ColorPatch.item[i];
                        if (select.Equals(propdict.Get<string>("JobRecSetName")))
                        {
                            nSetIndex = i;
                            int nListCount = RecListAry_ColorPatch[i].Length;
                            for (int j = 0; j < nListCount; j++)
                            {
                                PropDict PropDict = (PropDict)RecListAry_ColorPatch[i].item[j];
                                if (list.Get<string>("JobRecListName").Equals(PropDict.Get<string>("JobRecListName")))
                                {
                                    bAdd = false;
                                    nListIndex = j;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    // Holds the common fields and a single file name, like the custom note entry.
                    PropDict ColorPatch = new PropDict();
                    ColorPatch.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    ColorPatch.Add<string>("JobRecListComment", list.Get<string>("JobRecListComment"));
                    DateValue = 0;
                    Date = DateTime.Now;
                    time = GetUnixTime(Date);
                    DateValue = (int)time;
                    ColorPatch.Add<int>("JobRecListDateTimeValue", DateValue);
                    ColorPatch.Add<string>("JobRecListDateTime", Date.ToString());
                    // Only the file name is stored, as in the custom note case.
                    ColorPatch.Add<string>("ColorPatchFileName", list.Get<string>("ColorPatchFileName"));
                    if (bAdd)
                    {
                        RecListAry_ColorPatch[nSetIndex].Add<PropDict>(ColorPatch);
                    }
                    else
                    {
                        RecListAry_ColorPatch[nSetIndex].Set<PropDict>(nListIndex, ColorPatch);
                    }
                    break;
                case (int)JOB_RESOURCE_ID.WATERMARK: // CResourceInfo::WATERMARK
                    // Watermark entries nest a second dictionary, but the search for the set and
                    // the list is the same as in the other cases.
                    nCount = RecSetAry_Watermark.Length;
                    for (int i = 0; i < nCount; i++)
                    {
                        PropDict propdict = (PropDict)RecSetAry_Watermark.item[i];
                        if (select.Equals(propdict.Get<string>("JobRecSetName")))
                        {
                            nSetIndex = i;
                            int nListCount = RecListAry_Watermark[i].Length;
                            for (int j = 0; j < nListCount; j++)
                            {
                                PropDict PropDict = (PropDict)RecListAry_Watermark[i].item[j];
                                if (list.Get<string>("JobRecListName").Equals(PropDict.Get<string>("JobRecListName")))
                                {
                                    bAdd = false;
                                    nListIndex = j;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    PropDict Watermark = new PropDict();
                    PropDict WatermarkInfo = new PropDict();
                    // The name and comment are copied before the stamps, as in the other key-based
                    // cases.
                    Watermark.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    Watermark.Add<string>("JobRecListComment", list.Get<string>("JobRecListComment"));
                    DateValue = 0;
                    Date = DateTime.Now;
                    time = GetUnixTime(Date);
                    DateValue = (int)time;
                    Watermark.Add<int>("JobRecListDateTimeValue", DateValue);
                    Watermark.Add<string>("JobRecListDateTime", Date.ToString());
                    // This top-level value and WatermarkColorType inside the nested info are
                    // copied separately. Nothing here keeps the two equal.
                    Watermark.Add<uint>("WatermarkColorTypeValue", list.Get<uint>("WatermarkColorTypeValue"));
                    WatermarkInfo = new PropDict();
                    PropDict wmInfo = new PropDict();
                    // The nested info is rebuilt from a fixed key list instead of being stored as
                    // given. Keys outside this list are dropped, and the stored entry holds its
                    // own dictionary rather than the caller's.
                    wmInfo = list.Get<PropDict>("WatermarkInfo");
                    // WatermarkId is read as int here, while FormId below is read as uint. Each
                    // key is read with the type shown, which differs between kinds.
                    WatermarkInfo.Add<int>("WatermarkId", wmInfo.Get<int>("WatermarkId"));
                    WatermarkInfo.Add<string>("WatermarkName", wmInfo.Get<string>("WatermarkName"));
                    // WatermarkJobId and WatermarkJobDataId are separate uints copied as given.
                    WatermarkInfo.Add<uint>("WatermarkJobId", wmInfo.Get<uint>("WatermarkJobId"));
                    WatermarkInfo.Add<string>("WatermarkJobName", wmInfo.Get<string>("WatermarkJobName"));
                    WatermarkInfo.Add<uint>("WatermarkJobDataId", wmInfo.Get<uint>("WatermarkJobDataId"));
                    WatermarkInfo.Add<uint>("WatermarkPaperSize", wmInfo.Get<uint>("WatermarkPaperSize"));
                    WatermarkInfo.Add<uint>("WatermarkColorType", wmInfo.Get<uint>("WatermarkColorType"));
                    // The rebuilt dictionary goes in under the same key it was read from, so
                    // readers find it as WatermarkInfo in the stored entry too.
                    Watermark.Add<PropDict>("WatermarkInfo", WatermarkInfo);
                    if (bAdd)
                    {
                        RecListAry_Watermark[nSetIndex].Add<PropDict>(Watermark);
                    }
                    else
                    {
                        RecListAry_Watermark[nSetIndex].Set<PropDict>(nListIndex, Watermark);
                    }
                    break;
                case (int)JOB_RESOURCE_ID.FORM: // CResourceInfo::FORM
                    // Form entries follow the watermark layout: the common fields plus a nested
                    // info dictionary.
                    nCount = RecSetAry_Form.Length;
                    for (int i = 0; i < nCount; i++)
                    {
                        PropDict propdict = (PropDict)RecSetAry_Form.item[i];
                        if (select.Equals(propdict.Get<string>("JobRecSetName")))
                        {
                            nSetIndex = i;
                            int nListCount = RecListAry_Form[i].Length;
                            for (int j = 0; j < nListCount; j++)
                            {
                                PropDict PropDict = (PropDict)RecListAry_Form[i].item[j];
                                if (list.Get<string>("JobRecListName").Equals(PropDict.Get<string>("JobRecListName")))
                                {
                                    bAdd = false;
                                    nListIndex = j;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    PropDict Form = new PropDict();
                    PropDict FormInfo = new PropDict();
                    Form.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    Form.Add<string>("JobRecListComment", list.Get<string>("JobRecListComment"));
                    DateValue = 0;
                    Date = DateTime.Now;
                    time = GetUnixTime(Date);
                    DateValue = (int)time;
                    Form.Add<int>("JobRecListDateTimeValue", DateValue);
                    Form.Add<string>("JobRecListDateTime", Date.ToString());
                    FormInfo = new PropDict();
                    PropDict frInfo = new PropDict();
                    // Rebuilt from a fixed key list, like the watermark info. The stored entry
                    // holds its own dictionary and keeps only these keys.
                    frInfo = list.Get<PropDict>("FormInfo");
                    // FormId is a uint here, while WatermarkId and ClearPatternId are ints, so the
                    // id type depends on the kind.
                    FormInfo.Add<uint>("FormId", frInfo.Get<uint>("FormId"));
                    FormInfo.Add<string>("FormName", frInfo.Get<string>("FormName"));
                    FormInfo.Add<uint>("FormJobId", frInfo.Get<uint>("FormJobId"));
                    FormInfo.Add<string>("FormJobName", frInfo.Get<string>("FormJobName"));
                    FormInfo.Add<uint>("FormJobDataId", frInfo.Get<uint>("FormJobDataId"));
                    FormInfo.Add<uint>("FormPaperSize", frInfo.Get<uint>("FormPaperSize"));
                    // The page count, owner and file type are copied as given; no file is opened
                    // to confirm them.
                    FormInfo.Add<uint>("FormPageNum", frInfo.Get<uint>("FormPageNum"));
                    FormInfo.Add<string>("FormOwner", frInfo.Get<string>("FormOwner"));
                    FormInfo.Add<uint>("FormFileType", frInfo.Get<uint>("FormFileType"));
                    // This stays a DateTime, unlike the int stamp JobRecListDateTimeValue set on
                    // the outer entry.
                    FormInfo.Add<DateTime>("FormInputDateTimeValue", frInfo.Get<DateTime>("FormInputDateTimeValue"));
                    // The only ulong in this method. Read with that type, unlike the uint sizes
                    // elsewhere.
                    FormInfo.Add<ulong>("FormFileSize", frInfo.Get<ulong>("FormFileSize"));
                    FormInfo.Add<string>("FormApplication", frInfo.Get<string>("FormApplication"));
                    // Status, account, RIP data and colour type come straight from the nested
                    // info. FormRipData is read as an int, and the others as a uint or a string.
                    FormInfo.Add<uint>("FormStatus", frInfo.Get<uint>("FormStatus"));
                    FormInfo.Add<string>("FormAccount", frInfo.Get<string>("FormAccount"));
                    FormInfo.Add<int>("FormRipData", frInfo.Get<int>("FormRipData"));
                    FormInfo.Add<uint>("FormColorType", frInfo.Get<uint>("FormColorType"));
                    // Stored under FormInfo, the same key it was read from.
                    Form.Add<PropDict>("FormInfo", FormInfo);
                    if (bAdd)
                    {
                        RecListAry_Form[nSetIndex].Add<PropDict>(Form);
                    }
                    else
                    {
                        RecListAry_Form[nSetIndex].Set<PropDict>(nListIndex, Form);
                    }
                    break;
                case (int)JOB_RESOURCE_ID.CLEAR_PATTERN: // CResourceInfo::CLEARPATTERN
                    // Clear pattern sets are found in RecSetAry_ClearPattern by the same
                    // exact-name rule.
                    nCount = RecSetAry_ClearPattern.Length;
                    for (int i = 0; i < nCount; i++)
                    {
                        PropDict propdict = (PropDict)RecSetAry_ClearPattern.item[i];
                        if (select.Equals(propdict.Get<string>("JobRecSetName")))
                        {
                            nSetIndex = i;
                            int nListCount = RecListAry_ClearPattern[i].Length;
                            for (int j = 0; j < nListCount; j++)
                            {
                                PropDict PropDict = (PropDict)RecListAry_ClearPattern[i].item[j];
                                if (list.Get<string>("JobRecListName").Equals(PropDict.Get<string>("JobRecListName")))
                                {
                                    bAdd = false;
                                    nListIndex = j;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    PropDict ClearPattern = new PropDict();
                    PropDict ClearPatternInfo = new PropDict();
                    ClearPattern.Add<string>("JobRecListName", list.Get<string>("JobRecListName"));
                    ClearPattern.Add<string>("JobRecListComment", list.Get<string>("JobRecListComment"));
                    DateValue = 0;
                    Date = DateTime.Now;
                    time = GetUnixTime(Date);
                    DateValue = (int)time;
                    ClearPattern.Add<int>("JobRecListDateTimeValue", DateValue);
                    ClearPattern.Add<string>("JobRecListDateTime", Date.ToString());
                    ClearPatternInfo = new PropDict();
                    PropDict ciInfo = new PropDict();
                    // Rebuilt from a fixed key list, like the watermark and form info.
                    ciInfo = list.Get<PropDict>("ClearPatternInfo");
                    // ClearPatternId is an int, like WatermarkId, while the job ids and the paper
                    // size below are uints.
                    ClearPatternInfo.Add<int>("ClearPatternId", ciInfo.Get<int>("ClearPatternId"));
                    ClearPatternInfo.Add<string>("ClearPatternName", ciInfo.Get<string>("ClearPatternName"));
                    ClearPatternInfo.Add<uint>("ClearPatternJobId", ciInfo.Get<uint>("ClearPatternJobId"));
                    ClearPatternInfo.Add<string>("ClearPatternJobName", ciInfo.Get<string>("ClearPatternJobName"));
                    ClearPatternInfo.Add<uint>("ClearPatternJobDataId", ciInfo.Get<uint>("ClearPatternJobDataId"));
                    ClearPatternInfo.Add<uint>("ClearPatternPaperSize", ciInfo.Get<uint>("ClearPatternPaperSize"));
                    // The nested copy holds six keys, and anything else in the caller's
                    // ClearPatternInfo is not stored.
                    ClearPattern.Add<PropDict>("ClearPatternInfo", ClearPatternInfo);
                    if (bAdd)
                    {
                        RecListAry_ClearPattern[nSetIndex].Add<PropDict>(ClearPattern);
                    }
                    else
                    {
                        RecListAry_ClearPattern[nSetIndex].Set<PropDict>(nListIndex, ClearPattern);
                    }
                    break;
            }
            // Success is reported unconditionally. bResult is true and nDetail is 0 even for a
            // type no case handles and for a select that matched no set. If anything above throws,
            // the exception goes to the caller and result is never invoked.
            PropDict ResultDict = new PropDict();
            // A new result dictionary is built on each call, so a callback that keeps or edits it
            // does not touch any stored entry.
            ResultDict.Add<bool>("bResult", true);
            // nDetail 0 goes with bResult true; no other detail value is set by this method.
            ResultDict.Add<int>("nDetail", 0);

            // Invoking a null delegate throws NullReferenceException. Here that would happen after
            // the entry has already been stored.
            result(ResultDict);
        }
    }
}
