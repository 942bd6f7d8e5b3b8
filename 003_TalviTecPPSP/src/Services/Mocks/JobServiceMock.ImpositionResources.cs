/*
 * Fills a mock job service with imposition presets, built on the first call to
 * InitJobResourceImposition and kept in fields shared with the rest of the partial class. The
 * method first settles the resource set, either sharing RecSetAry_Common or asking
 * InitJobResourceSet for one. It then walks that set by index and fills the matching slot of
 * RecListAry_Imposition with one dictionary per preset. Each preset is put together in stages, and
 * each stage checks whether it is in the first set, which takes hand-written values chosen by
 * preset index, or in a test set, whose values come from the preset index by modulo arithmetic.
 * Callers must expect the set and the lists to stay fixed after the first call, because a non-null
 * set stops any rebuild.
 */
namespace TalviTec.PPSP.Services.Mocks
{
    using System.Diagnostics.CodeAnalysis;
    using TalviTec.PPSP.PrintService;
    using System.Windows.Ink;
    using System.IO;

    /// <summary>
    /// Job Service Mock
    /// </summary>
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Builds the imposition presets on the first call and caches them; later calls return the
        /// cached resource set and build nothing. The value returned is the resource set, while the
        /// presets themselves go into RecListAry_Imposition, one list per set entry. The first
        /// entry gets the ten standard presets and every other entry gets fifteen test presets. For
        /// example, a set of three entries yields 10 + 15 + 15 = 40 presets.
        /// </summary>
        private PropArray InitJobResourceImposition()
        {
            PropArray ret = new PropArray();
            // This is recomputed from k for each preset just before it is stored, so no preset
            // ever receives the starting zero.
            int time = 0;

            // Already Settings
            if (null == this.RecSetAry_Imposition)
            {
                this.RecSetAry_Imposition = new PropArray();
                {
                    if (null != this.RecSetAry_Common)
                    {
                        // The imposition set reuses the common set when one exists, so both are
                        // read from the same entries. Only when there is none does it build a
                        // resource set of its own.
                        this.RecSetAry_Imposition = this.RecSetAry_Common;
                    }
                    else
                    {
                        // On this path RecSetAry_Common is still null, so the imposition set is
                        // not shared with it and belongs to this method alone.
                        this.RecSetAry_Imposition = this.InitJobResourceSet();
                    }

                    // The set is captured for return before the presets are built. The loop below
                    // reads this same set, so the entries returned line up with the preset lists
                    // by index.
                    ret = this.RecSetAry_Imposition;
                }
                // Create Data
                this.RecListAry_Imposition = new PropArray[128];
                // Every slot gets an empty list, so a slot beyond the set's length holds an empty
                // list rather than null.
                for (int i = 0; i < 128; i++)
                {
                    this.RecListAry_Imposition[i] = new PropArray();
                }

                // Each pass over the set assigns jobData before the inner loop reads it, so the
                // preset count for each entry comes from the branch below and not from this
                // starting value.
                int jobData = 15;

                // Index j selects both the set entry and the preset list. The set must therefore
                // hold no more than the 128 lists created above. An empty set builds no presets
                // and leaves all 128 lists empty.
                for (int j = 0; j < this.RecSetAry_Imposition.Length; j++)
                {
                    // The direct cast throws InvalidCastException if an entry is not a PropDict,
                    // so every entry of the set must be one. Only the test branch reads record,
                    // and there the record needs at least one item, whose val feeds the preset
                    // names and comments.
                    PropDict record = (PropDict)this.RecSetAry_Imposition.item[j];

                    // Index 0 is treated as the standard set whether the entries came from
                    // RecSetAry_Common or from InitJobResourceSet. The code never looks at the
                    // entry's content to decide.
                    if (j == 0)
                    {
                        // The first set gets exactly ten presets because the switches below only
                        // have cases 0 to 9 for it. An eleventh preset would fall into the default
                        // branches and lack the name, binding, layout, size and mark keys. Raising
                        // this count means adding cases to every switch.
                        jobData = 10;
                    }
                    else
                    {
                        // This is reassigned on every later pass, because the first pass left
                        // jobData at ten.
                        jobData = 15;
                    }

                    // k is both the preset's position in its list and the input to every switch
                    // and modulo expression below, so reordering presets means changing the
                    // k-based values throughout.
                    for (int k = 0; k < jobData; k++)
                    {
                        // Every path below adds each key exactly once, so presets in the first set
                        // and in the test sets carry the same keys. A key added to one branch must
                        // also be added to its other branch to keep that true.
                        PropDict tmpData = new PropDict();

                        // JobRecListName
                        // JobRecListComment
                        // BlankSpaceUpAndDown
                        // BlankSpaceRightAndLeft
                        // JobRecListDateTimeValue
                        if (j == 0)
                        {
                            // This switch supplies the name, comment and both spacing keys. The
                            // date value is added after both branches.
                            switch (k)
                            {
                                case 0:
                                    // Names in the standard set begin with a hash sign, unlike
                                    // test names, which begin with the first item of the set
                                    // entry.
                                    tmpData.Add("JobRecListName", "#A3-A4 2x1Repeat");
                                    tmpData.Add("JobRecListComment", "Standard Setting File.");
                                    // The spacing values are cast to uint here and in every other
                                    // branch, so both spacing keys always hold the same numeric
                                    // type.
                                    tmpData.Add("BlankSpaceUpAndDown", (uint)0);
                                    tmpData.Add("BlankSpaceRightAndLeft", (uint)0);
                                    break;
                                case 1:
                                    // The short forms L.B. and R.B. in the names are spelled out
                                    // in the comment text that follows.
                                    tmpData.Add("JobRecListName", "#A3-A4 2x1Saddle Stitch(L.B.)");
                                    // The doubled backslash puts a literal backslash and the
                                    // letter n into the text, not a line break. The same holds for
                                    // the other standard-setting comments.
                                    tmpData.Add("JobRecListComment", "Standard Setting File.\\n" + "#A3-A4 2x1Saddle Stitch(Left Bind)");
                                    tmpData.Add("BlankSpaceUpAndDown", (uint)0);
                                    tmpData.Add("BlankSpaceRightAndLeft", (uint)0);
                                    break;
                                case 2:
                                    tmpData.Add("JobRecListName", "#A3-A4 2x1Saddle Stitch(R.B.)");
                                    tmpData.Add("JobRecListComment", "Standard Setting File.\\n" + "#A3-A4 2x1Saddle Stitch(Right Bind)");
                                    tmpData.Add("BlankSpaceUpAndDown", (uint)0);
                                    tmpData.Add("BlankSpaceRightAndLeft", (uint)0);
                                    break;
                                case 3:
                                    // The presets with "(L)" in their names, 3 and 4, are the ones
                                    // given a LANDSCAPE finish direction further down.
                                    tmpData.Add("JobRecListName", "#A4-Namecard (L) 4x2Repeat");
                                    tmpData.Add("JobRecListComment", "Standard Setting File.");
                                    // Blank spacing is non-zero only for the name card and SRA3
                                    // presets. The repeat and saddle-stitch presets on A3 use zero
                                    // spacing.
                                    tmpData.Add("BlankSpaceUpAndDown", (uint)14740);
                                    // Presets 3 and 5 carry the same spacing pair, as do presets 4
                                    // and 6. Within each pair the presets differ only in name,
                                    // finish direction and finished rotation.
                                    tmpData.Add("BlankSpaceRightAndLeft", (uint)2551);
                                    break;
                                case 4:
                                    tmpData.Add("JobRecListName", "#A4-Namecard (L) 5x2Repeat");
                                    tmpData.Add("JobRecListComment", "Standard Setting File.");
                                    // The five-down layout uses a much smaller up-and-down spacing
                                    // than the four-down one, 1700 against 14740, while its
                                    // right-and-left spacing is larger, 3401 against 2551.
                                    tmpData.Add("BlankSpaceUpAndDown", (uint)1700);
                                    tmpData.Add("BlankSpaceRightAndLeft", (uint)3401);
                                    break;
                                case 5:
                                    tmpData.Add("JobRecListName", "#A4-Namecard 4x2Repeat");
                                    tmpData.Add("JobRecListComment", "Standard Setting File.");
                                    tmpData.Add("BlankSpaceUpAndDown", (uint)14740);
                                    tmpData.Add("BlankSpaceRightAndLeft", (uint)2551);
                                    break;
                                case 6:
                                    tmpData.Add("JobRecListName", "#A4-Namecard 5x2Repeat");
                                    tmpData.Add("JobRecListComment", "Standard Setting File.");
                                    tmpData.Add("BlankSpaceUpAndDown", (uint)1700);
                                    tmpData.Add("BlankSpaceRightAndLeft", (uint)3401);
                                    break;
                                case 7:
                                    // SRA3 presets 7 to 9 match A3 presets 0 to 2 in binding and
                                    // repeat counts, but use non-zero spacing.
                                    tmpData.Add("JobRecListName", "#SRA3-A4 2x1Repeat");
                                    tmpData.Add("JobRecListComment", "Standard Setting File.");
                                    // All three SRA3 presets share an up-and-down spacing of 1984.
                                    tmpData.Add("BlankSpaceUpAndDown", (uint)1984);
                                    tmpData.Add("BlankSpaceRightAndLeft", (uint)2267);
                                    break;
                                case 8:
                                    tmpData.Add("JobRecListName", "#SRA3-A4 2x1Saddle Stitch(L.B.)");
                                    tmpData.Add("JobRecListComment", "Standard Setting File.\\n" + "#SRA3-A4 2x1Saddle Stitch(Left Bind)");
                                    tmpData.Add("BlankSpaceUpAndDown", (uint)1984);
                                    // The SRA3 saddle-stitch presets use a right-and-left spacing
                                    // of 3968, larger than the 2267 of the SRA3 repeat preset.
                                    tmpData.Add("BlankSpaceRightAndLeft", (uint)3968);
                                    break;
                                case 9:
                                    tmpData.Add("JobRecListName", "#SRA3-A4 2x1Saddle Stitch(R.B.)");
                                    tmpData.Add("JobRecListComment", "Standard Setting File.\\n" + "#SRA3-A4 2x1Saddle Stitch(Right Bind)");
                                    tmpData.Add("BlankSpaceUpAndDown", (uint)1984);
                                    tmpData.Add("BlankSpaceRightAndLeft", (uint)3968);
                                    break;
                                // With jobData at ten for this set, k stays within 0 to 9 here, so
                                // this branch is not reached.
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Test names come from the first item of the set entry plus k. For
                            // example, a value X at k = 3 gives X_TEST3, so names are unique only
                            // within one entry.
                            tmpData.Add("JobRecListName", string.Format("{0}_TEST{1}", record.item[0].val, k));
                            // The comment is built from the same value and k as the name, so each
                            // test preset's comment contains its own name.
                            tmpData.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", record.item[0].val, k));
                            // Test presets always use zero blank spacing.
                            tmpData.Add("BlankSpaceUpAndDown", (uint)0);
                            tmpData.Add("BlankSpaceRightAndLeft", (uint)0);
                        }

                        // All presets share one base value and are spaced 1000 apart by k, so
                        // ordering by this value follows k. For example, k = 3 gives 1318586400 +
                        // 3000 = 1318589400. Presets with the same k in different sets get the
                        // same value.
                        time = 1318586400 + (k * 1000);
                        // Unlike most numeric settings, the date value is stored as an int. The
                        // largest value built, at k = 14, is 1318586400 + 14000 = 1318600400,
                        // which is still below the int maximum of 2147483647.
                        tmpData.Add("JobRecListDateTimeValue", time);

                        // Each group of settings repeats the j == 0 test, so a preset is built in
                        // stages that all see the same j and k.
                        if (j == 0)
                        {
                            // Repeat presets use BookBind "5". Saddle-stitch presets use "1", with
                            // BindOrientation 0 for left bind (presets 1 and 8) and 1 for right
                            // bind (presets 2 and 9). BindTemplate is "0" for all ten.
                            switch (k)
                            {
                                case 0:
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                    // BookBind, BindOrientation and BindTemplate are strings in
                                    // every preset, which is why the test branch converts its
                                    // computed numbers with ToString.
                                    tmpData.Add("BookBind", "5");
                                    tmpData.Add("BindOrientation", "0");
                                    tmpData.Add("BindTemplate", "0");
                                    break;
                                case 1:
                                case 8:
                                    tmpData.Add("BookBind", "1");
                                    tmpData.Add("BindOrientation", "0");
                                    tmpData.Add("BindTemplate", "0");
                                    break;
                                case 2:
                                case 9:
                                    tmpData.Add("BookBind", "1");
                                    tmpData.Add("BindOrientation", "1");
                                    tmpData.Add("BindTemplate", "0");
                                    break;
                                default:
                                    break;
                            }

                            // These three settings are the same for all ten standard presets, so
                            // they sit outside the switch.
                            tmpData.Add("AutoInsertWhitePaper", true);
                            // Every standard preset inserts white paper at the LAST position,
                            // while test presets cycle through positions.
                            tmpData.Add("AutoInsertWhitePaperPosition", CommonInfoEnum.COMM_AUTOINSERT_POS.LAST);
                            // Page frame is off for all standard presets, whereas test presets
                            // switch it on and off with k.
                            tmpData.Add("PageFrame", false);
                        }
                        else
                        {
                            // For k 0 to 14, BookBind runs 0 to 12 and then wraps to 0 and 1 at k
                            // = 13 and 14. BindTemplate cycles through 0 to 6.
                            tmpData.Add("BookBind", (k % 13).ToString());
                            // BindOrientation is fixed at "0" for every test preset, so only the
                            // standard set holds the right-bind value "1".
                            tmpData.Add("BindOrientation", "0");
                            // For example, k = 9 gives BookBind "9" and BindTemplate "2", and k =
                            // 13 gives BookBind "0" and BindTemplate "6".
                            tmpData.Add("BindTemplate", (k % 7).ToString());
                            // The + 1 keeps the position in 1 to 4, so test presets never get enum
                            // value 0. The cast accepts any integer without checking that it names
                            // a defined member.
                            tmpData.Add("AutoInsertWhitePaperPosition", (CommonInfoEnum.COMM_AUTOINSERT_POS)(k % 4 + 1));
                            // AutoInsertWhitePaper and PageFrame always take opposite values here.
                            // Even k turns white paper insertion on and the frame off, and odd k
                            // does the reverse.
                            if (k % 2 == 0)
                            {
                                tmpData.Add("AutoInsertWhitePaper", true);
                                tmpData.Add("PageFrame", false);
                            }
                            else
                            {
                                tmpData.Add("AutoInsertWhitePaper", false);
                                tmpData.Add("PageFrame", true);
                            }
                        }

                        if (j == 0)
                        {
                            // Standard presets leave fascicle mode off but still carry a count and
                            // maximum of 16.
                            tmpData.Add("FascicleMode", CommonInfoEnum.COMM_FASICLE_MODE.NONE);
                            // In every standard preset the count and the maximum are equal, both
                            // 16.
                            tmpData.Add("NumberOfFascicle", 16);
                            tmpData.Add("MaxNumberOfFascicle", 16);
                            // Repeat counts match each preset's layout. Presets 0 and 7 place two
                            // across and one down, and the saddle-stitch presets place one.
                            // Presets 3 and 5 use four down by two across, and presets 4 and 6 use
                            // five down by two across.
                            switch (k)
                            {
                                case 0:
                                case 7:
                                    tmpData.Add("LayoutRepeatY", 1);
                                    tmpData.Add("LayoutRepeatX", 2);
                                    break;
                                case 1:
                                case 2:
                                case 8:
                                case 9:
                                    tmpData.Add("LayoutRepeatY", 1);
                                    tmpData.Add("LayoutRepeatX", 1);
                                    break;
                                case 3:
                                case 5:
                                    tmpData.Add("LayoutRepeatY", 4);
                                    tmpData.Add("LayoutRepeatX", 2);
                                    break;
                                case 4:
                                case 6:
                                    tmpData.Add("LayoutRepeatY", 5);
                                    tmpData.Add("LayoutRepeatX", 2);
                                    break;
                                default:
                                    break;
                            }

                            // Standard presets always use the fixed repeat counts above rather
                            // than automatic calculation.
                            tmpData.Add("LayoutRepeatAutoCalculatation", false);
                            // Back cover flipping is on in every preset, standard and test alike.
                            tmpData.Add("FlipBackCover", true);
                            // Standard presets all use the Z value of the N-up layout enum, while
                            // test presets cycle through four values instead.
                            tmpData.Add("NupLayout", CommonInfoEnum.COMM_N_UP_LAYOUT.Z);
                        }
                        else
                        {
                            // Fascicle mode cycles through enum values 0, 1 and 2 as k increases.
                            tmpData.Add("FascicleMode", (CommonInfoEnum.COMM_FASICLE_MODE)(k % 3));
                            // With k below 15, k % 60 equals k, so this count runs 0 to 14, and k
                            // = 0 gives zero fascicles. The maximum is always set equal to it.
                            tmpData.Add("NumberOfFascicle", k % 60);
                            tmpData.Add("MaxNumberOfFascicle", k % 60);
                            // Even test presets use two across with automatic calculation. Odd
                            // ones use two down with fixed counts. Both keep the back cover
                            // flipped.
                            if (k % 2 == 0)
                            {
                                // For even k the counts are one down and two across. For example,
                                // k = 4 gives that layout with automatic calculation on, which no
                                // standard preset uses.
                                tmpData.Add("LayoutRepeatY", 1);
                                tmpData.Add("LayoutRepeatX", 2);
                                tmpData.Add("LayoutRepeatAutoCalculatation", true);
                                tmpData.Add("FlipBackCover", true);
                            }
                            else
                            {
                                tmpData.Add("LayoutRepeatY", 2);
                                tmpData.Add("LayoutRepeatX", 1);
                                tmpData.Add("LayoutRepeatAutoCalculatation", false);
                                tmpData.Add("FlipBackCover", true);
                            }

                            // This cycles through enum values 0 to 3. For example, k = 6 gives 6 %
                            // 4 = 2. The cast is not checked against the enum's defined members.
                            tmpData.Add("NupLayout", (CommonInfoEnum.COMM_N_UP_LAYOUT)(k % 4));
                        }

                        if (j == 0)
                        {
                            // All ten standard presets use the same sheet and finished dimensions.
                            // They differ only in form codes, finish direction and rotation, bleed
                            // and virtual page size.
                            switch (k)
                            {
                                // Presets 0 to 2 are the only standard presets with
                                // VirtualPageSize 0. Every other standard preset sets it to 300.
                                case 0:
                                case 1:
                                case 2:
                                    // FixedForm and FinishFixedForm are stored as strings of
                                    // digits, not numbers, in every preset.
                                    tmpData.Add("FixedForm", "1");
                                    tmpData.Add("SheetSizeName", "カスタムサイズ");
                                    // Width and height are stored as uint. The height is larger
                                    // than the width, which matches the PORTRAIT sheet direction
                                    // given below.
                                    tmpData.Add("SheetSizeWidth", (uint)29700);
                                    tmpData.Add("SheetSizeHeight", (uint)42000);
                                    tmpData.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    tmpData.Add("FinishFixedForm", "2");
                                    tmpData.Add("FinishedSizeName", "カスタムサイズ");
                                    // The finished width and height, 14800 by 21000, are the same
                                    // in every preset of every set.
                                    tmpData.Add("FinishedSizeWidth", (uint)14800);
                                    tmpData.Add("FinishedSizeHeight", (uint)21000);
                                    tmpData.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
                                    // FinishedRotate is RIGHT for presets 0 to 4 and 7 to 9, and
                                    // UP only for presets 5 and 6.
                                    tmpData.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.RIGHT);
                                    // Fitting is off and the fitting method is
                                    // FIT_TO_FINISHED_PAGE in every standard preset. Only test
                                    // presets turn fitting on.
                                    tmpData.Add("Fitting", false);
                                    tmpData.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    // Magnification is 100 in every preset, standard and test.
                                    tmpData.Add("ImpositionMagnification", (uint)100);
                                    // The page size error stop is off in all standard presets.
                                    tmpData.Add("PageSizeErrStop", false);
                                    tmpData.Add("BleedSize", (uint)0);
                                    tmpData.Add("VirtualPageSize", (uint)0);
                                    // All ten standard presets share the rotation angle ROTATE_0.
                                    tmpData.Add("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                // Presets 3 and 4 are the landscape finish with right rotation,
                                // while 5 and 6 are portrait with up rotation. Within each pair,
                                // the four-down layout has a bleed of 150 and the five-down layout
                                // has none.
                                case 3:
                                    // Presets 3 to 6 use FixedForm "3" with FinishFixedForm "19",
                                    // and no other standard preset uses either value.
                                    tmpData.Add("FixedForm", "3");
                                    tmpData.Add("SheetSizeName", "カスタムサイズ");
                                    tmpData.Add("SheetSizeWidth", (uint)29700);
                                    tmpData.Add("SheetSizeHeight", (uint)42000);
                                    tmpData.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    tmpData.Add("FinishFixedForm", "19");
                                    tmpData.Add("FinishedSizeName", "カスタムサイズ");
                                    tmpData.Add("FinishedSizeWidth", (uint)14800);
                                    tmpData.Add("FinishedSizeHeight", (uint)21000);
                                    tmpData.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.LANDSCAPE);
                                    tmpData.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.RIGHT);
                                    tmpData.Add("Fitting", false);
                                    tmpData.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    tmpData.Add("ImpositionMagnification", (uint)100);
                                    tmpData.Add("PageSizeErrStop", false);
                                    tmpData.Add("BleedSize", (uint)150);
                                    tmpData.Add("VirtualPageSize", (uint)300);
                                    tmpData.Add("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                case 4:
                                    tmpData.Add("FixedForm", "3");
                                    tmpData.Add("SheetSizeName", "カスタムサイズ");
                                    tmpData.Add("SheetSizeWidth", (uint)29700);
                                    tmpData.Add("SheetSizeHeight", (uint)42000);
                                    tmpData.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    tmpData.Add("FinishFixedForm", "19");
                                    tmpData.Add("FinishedSizeName", "カスタムサイズ");
                                    tmpData.Add("FinishedSizeWidth", (uint)14800);
                                    tmpData.Add("FinishedSizeHeight", (uint)21000);
                                    tmpData.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.LANDSCAPE);
                                    tmpData.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.RIGHT);
                                    tmpData.Add("Fitting", false);
                                    tmpData.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    tmpData.Add("ImpositionMagnification", (uint)100);
                                    tmpData.Add("PageSizeErrStop", false);
                                    tmpData.Add("BleedSize", (uint)0);
                                    tmpData.Add("VirtualPageSize", (uint)300);
                                    tmpData.Add("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                case 5:
                                    tmpData.Add("FixedForm", "3");
                                    tmpData.Add("SheetSizeName", "カスタムサイズ");
                                    tmpData.Add("SheetSizeWidth", (uint)29700);
                                    tmpData.Add("SheetSizeHeight", (uint)42000);
                                    tmpData.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    tmpData.Add("FinishFixedForm", "19");
                                    tmpData.Add("FinishedSizeName", "カスタムサイズ");
                                    tmpData.Add("FinishedSizeWidth", (uint)14800);
                                    tmpData.Add("FinishedSizeHeight", (uint)21000);
                                    // Preset 5 matches preset 3 except for its name, finish
                                    // direction and finished rotation.
                                    tmpData.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
                                    tmpData.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.UP);
                                    tmpData.Add("Fitting", false);
                                    tmpData.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    tmpData.Add("ImpositionMagnification", (uint)100);
                                    tmpData.Add("PageSizeErrStop", false);
                                    tmpData.Add("BleedSize", (uint)150);
                                    tmpData.Add("VirtualPageSize", (uint)300);
                                    tmpData.Add("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                case 6:
                                    tmpData.Add("FixedForm", "3");
                                    tmpData.Add("SheetSizeName", "カスタムサイズ");
                                    tmpData.Add("SheetSizeWidth", (uint)29700);
                                    tmpData.Add("SheetSizeHeight", (uint)42000);
                                    tmpData.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    tmpData.Add("FinishFixedForm", "19");
                                    tmpData.Add("FinishedSizeName", "カスタムサイズ");
                                    tmpData.Add("FinishedSizeWidth", (uint)14800);
                                    tmpData.Add("FinishedSizeHeight", (uint)21000);
                                    // Preset 6 differs from preset 4 in the same way, by finish
                                    // direction and finished rotation.
                                    tmpData.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
                                    tmpData.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.UP);
                                    tmpData.Add("Fitting", false);
                                    tmpData.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    tmpData.Add("ImpositionMagnification", (uint)100);
                                    tmpData.Add("PageSizeErrStop", false);
                                    tmpData.Add("BleedSize", (uint)0);
                                    tmpData.Add("VirtualPageSize", (uint)300);
                                    tmpData.Add("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                // Presets 7 to 9 share one size block, with the largest bleed of
                                // the set at 300.
                                case 7:
                                case 8:
                                case 9:
                                    // FixedForm "18" is paired with FinishFixedForm "2", the same
                                    // finished form code that presets 0 to 2 use.
                                    tmpData.Add("FixedForm", "18");
                                    tmpData.Add("SheetSizeName", "カスタムサイズ");
                                    tmpData.Add("SheetSizeWidth", (uint)29700);
                                    tmpData.Add("SheetSizeHeight", (uint)42000);
                                    tmpData.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    tmpData.Add("FinishFixedForm", "2");
                                    tmpData.Add("FinishedSizeName", "カスタムサイズ");
                                    tmpData.Add("FinishedSizeWidth", (uint)14800);
                                    tmpData.Add("FinishedSizeHeight", (uint)21000);
                                    tmpData.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
                                    tmpData.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.RIGHT);
                                    tmpData.Add("Fitting", false);
                                    tmpData.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    tmpData.Add("ImpositionMagnification", (uint)100);
                                    tmpData.Add("PageSizeErrStop", false);
                                    tmpData.Add("BleedSize", (uint)300);
                                    tmpData.Add("VirtualPageSize", (uint)300);
                                    tmpData.Add("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Test form codes run "1" to "15", one above k.
                            tmpData.Add("FixedForm", (k + 1).ToString());
                            // Sheet and finished sizes in test presets match the standard ones, so
                            // only the form codes and enum values change with k.
                            tmpData.Add("SheetSizeName", "カスタムサイズ");
                            tmpData.Add("SheetSizeWidth", (uint)29700);
                            tmpData.Add("SheetSizeHeight", (uint)42000);
                            // Sheet direction, finished rotation, fitting method and rotation
                            // angle all cycle by k modulo 2, 2, 3 and 4. Together they walk each
                            // enum through its low values.
                            tmpData.Add("SheetDirection", (CommonInfoEnum.COMM_SHEET_DIRECTION)(k % 2));
                            // With k below 20, the finished form code equals k, so it runs "0" to
                            // "14".
                            tmpData.Add("FinishFixedForm", (k % 20).ToString());
                            tmpData.Add("FinishedSizeName", "カスタムサイズ");
                            tmpData.Add("FinishedSizeWidth", (uint)14800);
                            tmpData.Add("FinishedSizeHeight", (uint)21000);
                            // Unlike the sheet direction, the finished sheet direction stays
                            // PORTRAIT for every test preset.
                            tmpData.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
                            // For example, k = 7 gives FinishedRotate 1 here, and on the next
                            // lines fitting method 1 and rotation angle 3.
                            tmpData.Add("FinishedRotate", (CommonInfoEnum.COMM_FINISH_ROTATE)(k % 2));
                            tmpData.Add("FittingMethod", (CommonInfoEnum.COMM_FITTING)(k % 3));
                            tmpData.Add("ImpositionMagnification", (uint)100);
                            // Test presets always use a bleed of 150 and a virtual page size of
                            // 300, whatever k is.
                            tmpData.Add("BleedSize", (uint)150);
                            tmpData.Add("VirtualPageSize", (uint)300);
                            tmpData.Add("RotationAngle", (CommonInfoEnum.COMM_ROTATE)(k % 4));

                            // Fitting and the page size error stop switch together: both are on
                            // for even k and both off for odd k.
                            if (k % 2 == 0)
                            {
                                // Even k turns fitting on together with the fitting method k % 3.
                                // For example, k = 4 gives method 1 and k = 6 gives method 0.
                                tmpData.Add("Fitting", true);
                                tmpData.Add("PageSizeErrStop", true);
                            }
                            else
                            {
                                tmpData.Add("Fitting", false);
                                tmpData.Add("PageSizeErrStop", false);
                            }
                        }

                        if (j == 0)
                        {
                            // The groups in this switch, 0, 1 and 2, 3 to 7, and 8 and 9, differ
                            // from the binding groups above. Here preset 7 joins the name-card
                            // presets and preset 8 joins preset 9.
                            switch (k)
                            {
                                // Preset 0 leaves crop marks off but turns positioning, fold and
                                // repeat marks on.
                                case 0:
                                    // Among the four cases of this switch, only CropRegiMark,
                                    // CropPage, PositioningRegiMark, FoldRegiMark and
                                    // ImpositionJobInformation differ. Every other mark, barcode,
                                    // margin and creep value is the same.
                                    tmpData.Add("CropRegiMark", false);
                                    tmpData.Add("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                                    tmpData.Add("TomboMarkPrintSide", (uint)0);
                                    tmpData.Add("TomboMarkPositionMode", (uint)0);
                                    tmpData.Add("CropPage", false);
                                    tmpData.Add("PositioningRegiMark", true);
                                    tmpData.Add("FoldRegiMark", true);
                                    tmpData.Add("RepeatRegiMark", true);
                                    // Tombo mark offsets are stored as int, while the font sizes
                                    // and cut mark sizes in the same block are cast to uint.
                                    tmpData.Add("TomboMarkOffsetX", 5000);
                                    tmpData.Add("TomboMarkOffsetY", 5500);
                                    tmpData.Add("BackMark", true);
                                    tmpData.Add("BackSignature", true);
                                    tmpData.Add("BackSignatureFontSize", (uint)10);
                                    tmpData.Add("ImpositionJobInformation", false);
                                    tmpData.Add("JobInformationFontSize", (uint)6);
                                    // Barcode and cut mark are off in every preset, yet their
                                    // content, offsets and sizes are still filled in.
                                    tmpData.Add("Barcode", false);
                                    tmpData.Add("CutMark", false);
                                    tmpData.Add("BarcodeCutMarkOrigin", (uint)0);
                                    tmpData.Add("BarcodeCutMarkPrintSide", (uint)0);
                                    // BarcodeContent is the same short text in all presets,
                                    // standard and test.
                                    tmpData.Add("BarcodeContent", "abc");
                                    tmpData.Add("BarcodeTextPrint", true);
                                    // Barcode and cut mark offsets are int values, while cut mark
                                    // width and height are uint.
                                    tmpData.Add("BarcodeOffsetX", 56693);
                                    tmpData.Add("BarcodeOffsetY", 5669);
                                    tmpData.Add("CutMarkWidth", (uint)8504);
                                    tmpData.Add("CutMarkHeight", (uint)2835);
                                    tmpData.Add("CutMarkOffSetX", 5669);
                                    tmpData.Add("CutMarkOffSetY", 5669);
                                    tmpData.Add("ImpositionColorPatch", false);
                                    tmpData.Add("PrintPageNumberOutsideTrim", false);
                                    // A binding margin of 1000 and a back margin of 600 apply to
                                    // all standard presets and to even test presets.
                                    tmpData.Add("BindingMargin", 1000);
                                    tmpData.Add("BackMargin", 600);
                                    tmpData.Add("GapX", 0);
                                    tmpData.Add("GapY", 0);
                                    // Creep is off, with zero offsets, throughout the standard
                                    // set.
                                    tmpData.Add("CreepSetting", false);
                                    tmpData.Add("CreepTotalOffset", 0);
                                    tmpData.Add("CreepInitialOffsetY", 0);
                                    tmpData.Add("CreepInitialOffsetX", 0);
                                    // BleedInsert is on in every standard preset.
                                    tmpData.Add("BleedInsert", true);
                                    break;
                                // The saddle-stitch presets 1 and 2 turn off positioning and fold
                                // marks as well, keeping only repeat marks.
                                case 1:
                                case 2:
                                    tmpData.Add("CropRegiMark", false);
                                    tmpData.Add("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                                    tmpData.Add("TomboMarkPrintSide", (uint)0);
                                    tmpData.Add("TomboMarkPositionMode", (uint)0);
                                    tmpData.Add("CropPage", false);
                                    // The left-bind and right-bind saddle-stitch presets share
                                    // this block, so the binding side is told apart only by
                                    // BindOrientation.
                                    tmpData.Add("PositioningRegiMark", false);
                                    tmpData.Add("FoldRegiMark", false);
                                    tmpData.Add("RepeatRegiMark", true);
                                    tmpData.Add("TomboMarkOffsetX", 5000);
                                    tmpData.Add("TomboMarkOffsetY", 5500);
                                    tmpData.Add("BackMark", true);
                                    tmpData.Add("BackSignature", true);
                                    tmpData.Add("BackSignatureFontSize", (uint)10);
                                    tmpData.Add("ImpositionJobInformation", false);
                                    tmpData.Add("JobInformationFontSize", (uint)6);
                                    tmpData.Add("Barcode", false);
                                    tmpData.Add("CutMark", false);
                                    tmpData.Add("BarcodeCutMarkOrigin", (uint)0);
                                    tmpData.Add("BarcodeCutMarkPrintSide", (uint)0);
                                    tmpData.Add("BarcodeContent", "abc");
                                    tmpData.Add("BarcodeTextPrint", true);
                                    tmpData.Add("BarcodeOffsetX", 56693);
                                    tmpData.Add("BarcodeOffsetY", 5669);
                                    tmpData.Add("CutMarkWidth", (uint)8504);
                                    tmpData.Add("CutMarkHeight", (uint)2835);
                                    tmpData.Add("CutMarkOffSetX", 5669);
                                    tmpData.Add("CutMarkOffSetY", 5669);
                                    tmpData.Add("ImpositionColorPatch", false);
                                    tmpData.Add("PrintPageNumberOutsideTrim", false);
                                    tmpData.Add("BindingMargin", 1000);
                                    tmpData.Add("BackMargin", 600);
                                    tmpData.Add("GapX", 0);
                                    tmpData.Add("GapY", 0);
                                    tmpData.Add("CreepSetting", false);
                                    tmpData.Add("CreepTotalOffset", 0);
                                    tmpData.Add("CreepInitialOffsetY", 0);
                                    tmpData.Add("CreepInitialOffsetX", 0);
                                    tmpData.Add("BleedInsert", true);
                                    break;
                                // Presets 3 to 7 add crop registration marks and otherwise match
                                // preset 0.
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                    tmpData.Add("CropRegiMark", true);
                                    tmpData.Add("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                                    tmpData.Add("TomboMarkPrintSide", (uint)0);
                                    tmpData.Add("TomboMarkPositionMode", (uint)0);
                                    tmpData.Add("CropPage", false);
                                    tmpData.Add("PositioningRegiMark", true);
                                    tmpData.Add("FoldRegiMark", true);
                                    tmpData.Add("RepeatRegiMark", true);
                                    tmpData.Add("TomboMarkOffsetX", 5000);
                                    tmpData.Add("TomboMarkOffsetY", 5500);
                                    tmpData.Add("BackMark", true);
                                    tmpData.Add("BackSignature", true);
                                    tmpData.Add("BackSignatureFontSize", (uint)10);
                                    tmpData.Add("ImpositionJobInformation", false);
                                    tmpData.Add("JobInformationFontSize", (uint)6);
                                    tmpData.Add("Barcode", false);
                                    tmpData.Add("CutMark", false);
                                    tmpData.Add("BarcodeCutMarkOrigin", (uint)0);
                                    tmpData.Add("BarcodeCutMarkPrintSide", (uint)0);
                                    tmpData.Add("BarcodeContent", "abc");
                                    tmpData.Add("BarcodeTextPrint", true);
                                    tmpData.Add("BarcodeOffsetX", 56693);
                                    tmpData.Add("BarcodeOffsetY", 5669);
                                    tmpData.Add("CutMarkWidth", (uint)8504);
                                    tmpData.Add("CutMarkHeight", (uint)2835);
                                    tmpData.Add("CutMarkOffSetX", 5669);
                                    tmpData.Add("CutMarkOffSetY", 5669);
                                    tmpData.Add("ImpositionColorPatch", false);
                                    tmpData.Add("PrintPageNumberOutsideTrim", false);
                                    tmpData.Add("BindingMargin", 1000);
                                    tmpData.Add("BackMargin", 600);
                                    tmpData.Add("GapX", 0);
                                    tmpData.Add("GapY", 0);
                                    tmpData.Add("CreepSetting", false);
                                    tmpData.Add("CreepTotalOffset", 0);
                                    tmpData.Add("CreepInitialOffsetY", 0);
                                    tmpData.Add("CreepInitialOffsetX", 0);
                                    tmpData.Add("BleedInsert", true);
                                    break;
                                // Presets 8 and 9 are the only standard presets that crop the page
                                // and print job information.
                                case 8:
                                case 9:
                                    tmpData.Add("CropRegiMark", true);
                                    tmpData.Add("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                                    tmpData.Add("TomboMarkPrintSide", (uint)0);
                                    tmpData.Add("TomboMarkPositionMode", (uint)0);
                                    tmpData.Add("CropPage", true);
                                    tmpData.Add("PositioningRegiMark", true);
                                    tmpData.Add("FoldRegiMark", true);
                                    tmpData.Add("RepeatRegiMark", true);
                                    tmpData.Add("TomboMarkOffsetX", 5000);
                                    tmpData.Add("TomboMarkOffsetY", 5500);
                                    tmpData.Add("BackMark", true);
                                    tmpData.Add("BackSignature", true);
                                    tmpData.Add("BackSignatureFontSize", (uint)10);
                                    tmpData.Add("ImpositionJobInformation", true);
                                    tmpData.Add("JobInformationFontSize", (uint)6);
                                    tmpData.Add("Barcode", false);
                                    tmpData.Add("CutMark", false);
                                    tmpData.Add("BarcodeCutMarkOrigin", (uint)0);
                                    tmpData.Add("BarcodeCutMarkPrintSide", (uint)0);
                                    tmpData.Add("BarcodeContent", "abc");
                                    tmpData.Add("BarcodeTextPrint", true);
                                    tmpData.Add("BarcodeOffsetX", 56693);
                                    tmpData.Add("BarcodeOffsetY", 5669);
                                    tmpData.Add("CutMarkWidth", (uint)8504);
                                    tmpData.Add("CutMarkHeight", (uint)2835);
                                    tmpData.Add("CutMarkOffSetX", 5669);
                                    tmpData.Add("CutMarkOffSetY", 5669);
                                    tmpData.Add("ImpositionColorPatch", false);
                                    tmpData.Add("PrintPageNumberOutsideTrim", false);
                                    tmpData.Add("BindingMargin", 1000);
                                    tmpData.Add("BackMargin", 600);
                                    tmpData.Add("GapX", 0);
                                    tmpData.Add("GapY", 0);
                                    tmpData.Add("CreepSetting", false);
                                    tmpData.Add("CreepTotalOffset", 0);
                                    tmpData.Add("CreepInitialOffsetY", 0);
                                    tmpData.Add("CreepInitialOffsetX", 0);
                                    tmpData.Add("BleedInsert", true);
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Even test presets turn every mark on, with the same offsets and
                            // sizes as the standard presets. Odd ones turn the marks off and also
                            // change font sizes, margins, gaps, creep, color patch and bleed
                            // insert.
                            if (k % 2 == 0)
                            {
                                // This even test block matches the standard block for presets 8
                                // and 9 value for value.
                                tmpData.Add("CropRegiMark", true);
                                tmpData.Add("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                                tmpData.Add("TomboMarkPrintSide", (uint)0);
                                tmpData.Add("TomboMarkPositionMode", (uint)0);
                                tmpData.Add("CropPage", true);
                                tmpData.Add("PositioningRegiMark", true);
                                tmpData.Add("FoldRegiMark", true);
                                tmpData.Add("RepeatRegiMark", true);
                                tmpData.Add("TomboMarkOffsetX", 5000);
                                tmpData.Add("TomboMarkOffsetY", 5500);
                                tmpData.Add("BackMark", true);
                                tmpData.Add("BackSignature", true);
                                tmpData.Add("BackSignatureFontSize", (uint)10);
                                tmpData.Add("ImpositionJobInformation", true);
                                tmpData.Add("JobInformationFontSize", (uint)6);
                                tmpData.Add("Barcode", false);
                                tmpData.Add("CutMark", false);
                                tmpData.Add("BarcodeCutMarkOrigin", (uint)0);
                                tmpData.Add("BarcodeCutMarkPrintSide", (uint)0);
                                tmpData.Add("BarcodeContent", "abc");
                                tmpData.Add("BarcodeTextPrint", true);
                                tmpData.Add("BarcodeOffsetX", 56693);
                                tmpData.Add("BarcodeOffsetY", 5669);
                                tmpData.Add("CutMarkWidth", (uint)8504);
                                tmpData.Add("CutMarkHeight", (uint)2835);
                                tmpData.Add("CutMarkOffSetX", 5669);
                                tmpData.Add("CutMarkOffSetY", 5669);
                                tmpData.Add("ImpositionColorPatch", false);
                                tmpData.Add("PrintPageNumberOutsideTrim", false);
                                tmpData.Add("BindingMargin", 1000);
                                tmpData.Add("BackMargin", 600);
                                tmpData.Add("GapX", 0);
                                tmpData.Add("GapY", 0);
                                tmpData.Add("CreepSetting", false);
                                tmpData.Add("CreepTotalOffset", 0);
                                tmpData.Add("CreepInitialOffsetY", 0);
                                tmpData.Add("CreepInitialOffsetX", 0);
                                tmpData.Add("BleedInsert", true);
                            }
                            else
                            {
                                // This branch is the only one that enables creep or sets non-zero
                                // gaps, so it is the test case for those settings.
                                tmpData.Add("CropRegiMark", false);
                                tmpData.Add("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                                tmpData.Add("TomboMarkPrintSide", (uint)0);
                                tmpData.Add("TomboMarkPositionMode", (uint)0);
                                tmpData.Add("CropPage", false);
                                tmpData.Add("PositioningRegiMark", false);
                                tmpData.Add("FoldRegiMark", false);
                                // RepeatRegiMark is off only in odd test presets. Every standard
                                // preset keeps it on.
                                tmpData.Add("RepeatRegiMark", false);
                                tmpData.Add("TomboMarkOffsetX", 5000);
                                tmpData.Add("TomboMarkOffsetY", 5500);
                                // Back marks and the back signature are turned off only in these
                                // odd test presets.
                                tmpData.Add("BackMark", false);
                                tmpData.Add("BackSignature", false);
                                // Both font sizes rise to 12 here, from the 10 and 6 used in every
                                // other preset.
                                tmpData.Add("BackSignatureFontSize", (uint)12);
                                tmpData.Add("ImpositionJobInformation", false);
                                tmpData.Add("JobInformationFontSize", (uint)12);
                                tmpData.Add("Barcode", false);
                                tmpData.Add("CutMark", false);
                                tmpData.Add("BarcodeCutMarkOrigin", (uint)0);
                                tmpData.Add("BarcodeCutMarkPrintSide", (uint)0);
                                tmpData.Add("BarcodeContent", "abc");
                                // Barcode text print stays on even here, so it is on in every
                                // preset.
                                tmpData.Add("BarcodeTextPrint", true);
                                tmpData.Add("BarcodeOffsetX", 56693);
                                tmpData.Add("BarcodeOffsetY", 5669);
                                tmpData.Add("CutMarkWidth", (uint)8504);
                                tmpData.Add("CutMarkHeight", (uint)2835);
                                tmpData.Add("CutMarkOffSetX", 5669);
                                tmpData.Add("CutMarkOffSetY", 5669);
                                // Color patch and page number outside trim are turned on only in
                                // odd test presets.
                                tmpData.Add("ImpositionColorPatch", true);
                                tmpData.Add("PrintPageNumberOutsideTrim", true);
                                // The margins shift the other way here: the binding margin drops
                                // to 500 and the back margin rises to 1200.
                                tmpData.Add("BindingMargin", 500);
                                tmpData.Add("BackMargin", 1200);
                                // GapX and GapY take different values, 100 and 500, unlike the
                                // zero pair used everywhere else.
                                tmpData.Add("GapX", 100);
                                tmpData.Add("GapY", 500);
                                tmpData.Add("CreepSetting", true);
                                tmpData.Add("CreepTotalOffset", 100);
                                // This offset follows JobServiceMock.NumOfJobs rather than a
                                // literal, so changing that count changes the creep offset of
                                // every odd test preset.
                                tmpData.Add("CreepInitialOffsetY", JobServiceMock.NumOfJobs);
                                // CreepInitialOffsetX is the literal 300, while the Y offset
                                // beside it follows NumOfJobs.
                                tmpData.Add("CreepInitialOffsetX", 300);
                                // BleedInsert is false only here, in odd test presets.
                                tmpData.Add("BleedInsert", false);
                            }
                        }

                        // The settings from here on are the same for every preset in every set.
                        tmpData.Add("Duplex", 0);
                        // Duplex is stored as a plain int 0, while the counts and offsets after it
                        // use the u suffix and so are uint.
                        tmpData.Add("EvenRotate", false);
                        tmpData.Add("RepeatFlipHalf", false);
                        // Every preset gets one custom sheet and one relative page.
                        tmpData.Add("NumberOfCustomSheet", 1u);
                        tmpData.Add("NumberOfRelativePage", 1u);
                        // Invalid size width and length are zero in all presets.
                        tmpData.Add("InvalidSizeWidth", 0u);
                        tmpData.Add("InvalidSizeLength", 0u);
                        tmpData.Add("LayoutOrientation", 0u);
                        // All four front and back layout adjustment offsets are zero.
                        tmpData.Add("LayoutAdjustOffsetFrontX", 0u);
                        tmpData.Add("LayoutAdjustOffsetFrontY", 0u);
                        tmpData.Add("LayoutAdjustOffsetBackX", 0u);
                        tmpData.Add("LayoutAdjustOffsetBackY", 0u);
                        // CreateUserMarkList is called once per preset rather than once for the
                        // whole loop.
                        tmpData.Add(
                            "UserMark_list",
                            this.CreateUserMarkList());
                        // Automatic repeat and rotation are off, even layout is on, and the repeat
                        // margins are zero in every preset.
                        tmpData.Add("RepeatAuto", false);
                        tmpData.Add("RepeatAllowRotate", false);
                        tmpData.Add("RepeatLayoutEvenly", true);
                        // Both repeat margins are stored as uint zero.
                        tmpData.Add("RepeatMarginWidth", 0u);
                        tmpData.Add("RepeatMarginLength", 0u);

                        // Presets are appended in k order, so position k in list j is the preset
                        // built for that k.
                        this.RecListAry_Imposition[j].Add(tmpData);
                    }
                }
            }
            else
            {
                // Once the set is assigned, the preset lists are left as they are. If the set was
                // assigned before the first call, this method never builds them.
                ret = this.RecSetAry_Imposition;
            }

            // Both branches assign ret from RecSetAry_Imposition, so the caller always receives
            // the imposition set and never the preset lists. Those must be read from
            // RecListAry_Imposition.
            return ret;
        }
    }
}
