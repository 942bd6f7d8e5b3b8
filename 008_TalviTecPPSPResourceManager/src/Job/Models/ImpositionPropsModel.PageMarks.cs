/*
 * Builds, for one side of the sheet, the list of mark images the imposition preview shows and the
 * left and top offset of each. It reads the dialog's current settings through Get every time it
 * runs, so nothing is cached between calls. SetPageMark first picks image names from resource-name
 * arrays held in fields. It then walks one decision path through grid size (nX by nY),
 * bind/fold/print type, template and finished rotation, writing marks in order into three parallel
 * 35-slot scratch arrays. Finally it copies all 35 slots into the side-1 or side-2 preview arrays
 * and raises a change notification for every bound name, left and top property, so the preview
 * reflects the settings as of the last call for that side.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using COMM_FINISH_ROTATE = TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        #region メソッド

        //レジマーク情報設定
        private void SetPageMark(int nSide, int nX, int nY)
        {
            // Three parallel scratch arrays indexed by slot: tmpRm holds a mark's image name, and
            // tmpLeft and tmpTop hold the offsets of that same mark. They have 35 slots because
            // the copy-out at the end moves exactly 35 entries into the preview arrays. A slot
            // that no branch writes therefore still overwrites whatever an earlier call left in
            // the preview. Every branch below writes from slot 0 upward, so the order in which its
            // sections run decides which slot each mark lands in.
            string[] tmpRm = new string[35];
            double[] tmpLeft = new double[35];
            double[] tmpTop = new double[35];
            // Names of the crop-mark images for 2-up, 3-up and 4-up layouts, each in a portrait
            // and a landscape form. They start empty and only the mark-type switch below fills
            // them, for types "1" to "3". The 2-up pair also stays empty when BindFoldPrintType is
            // not "0" to "3". A branch that places one of these names after it stayed empty writes
            // an empty name into its slot, but still sets that slot's left and top offsets.
            string Resource2x1_2upPort = "";
            string Resource2x1_2upLand = "";
            string Resource3x1_3upPort = "";
            string Resource3x1_3upLand = "";
            string Resource4x1_4upPort = "";
            string Resource4x1_4upLand = "";
            // The four corner-mark names that every corner loop reads by index 0 to 3. The
            // elements of this fresh array are null. The mark-type switch replaces the whole
            // reference with one of the three corner-type field arrays. With any other mark type
            // the reference is never replaced, so the corner slots receive null names rather than
            // empty ones, unlike every other slot.
            string[] CornerMarkType = new string[4];
            // i is the write cursor shared by every section of the chosen branch. Append sections
            // store at slot i and then advance it, so a fold mark written after two crop marks
            // lands in slot 2. j is a second counter: it is the loop index in append sections and
            // the running side-mark count inside the corner loops. Nothing before the grid switch
            // changes j, so it is 0 whenever a corner loop starts, even where that loop does not
            // reset it.
            int i = 0;
            int j = 0;
            // The template value read as a number, used only by the corner-mark gate of bind types
            // "4", "6" and "7". int.Parse throws FormatException when Templates is not integer
            // text and ArgumentNullException when it is null. A bad template therefore stops the
            // method here, before any mark is computed or any preview property is touched.
            int nDerivStyle = int.Parse(Get<string>("Templates"));
            i = 0;
            // Gives each string slot an empty name in place of the null that new string[35]
            // leaves, so every slot copied out at the end holds a string. The double slots are
            // already 0 from array creation, and writing 0.0f keeps them at 0 because a float zero
            // converts exactly. This loop leaves i at 35, which is why the cursor is reset before
            // the grid switch.
            while (i < 35)
            {
                tmpRm[i] = "";
                tmpLeft[i] = 0.0f;
                tmpTop[i] = 0.0f;
                i++;
            }

            // Chooses the image set by mark type: "1", "2" and "3" read index 0, 1 and 2 of each
            // resource-name array and take the matching corner-type array. The 3-up and 4-up names
            // depend only on the mark type, while the 2-up names also depend on BindFoldPrintType.
            // Any other mark type skips every assignment. The grid switch below still runs in that
            // case and still sets offsets, so slots get positions with empty or null names.
            switch (Get<string>("CropRegiMarkType"))
            {
                case "1":
                    // Types "0" and "1" take the 2-up names from the regi-mark arrays, and "2" and
                    // "3" take them from the side-stitch arrays. Types "4" to "7" match no case
                    // and leave both 2-up names empty. The grid branches for those types never
                    // read the 2-up names: "4", "6" and "7" place corner and side marks, and "5"
                    // uses the 3-up and 4-up names.
                    switch (Get<string>("BindFoldPrintType"))
                    {
                        case "0":
                        case "1":
                            Resource2x1_2upPort = _regi_mark_2x1_port[0];
                            Resource2x1_2upLand = _regi_mark_2x1_land[0];
                            break;
                        case "2":
                        case "3":
                            Resource2x1_2upPort = _side_stitch_2x1_port[0];
                            Resource2x1_2upLand = _side_stitch_2x1_land[0];
                            break;
                        default:
                            break;
                    }
                    Resource3x1_3upPort = _regi_mark_3x1_port[0];
                    Resource3x1_3upLand = _regi_mark_3x1_land[0];
                    Resource4x1_4upPort = _regi_mark_4x1_port[0];
                    Resource4x1_4upLand = _regi_mark_4x1_land[0];
                    // The whole corner-type array is assigned by reference, so the corner loops
                    // read the field's elements directly. Any change made to that field array
                    // elsewhere is seen by the next call without further setup.
                    CornerMarkType = _regi_mark_corner_type1;
                    break;
                // Same selection as mark type "1", one index further on: every resource-name array
                // is read at index 1 and the second corner-type array is used. Indices 3 and 4 of
                // the 2x1 arrays and index 3 of the 3x1 and 4x1 arrays are never chosen here. The
                // grid branches read those indices directly as positioning and fold images,
                // whatever the mark type.
                case "2":
                    switch (Get<string>("BindFoldPrintType"))
                    {
                        case "0":
                        case "1":
                            Resource2x1_2upPort = _regi_mark_2x1_port[1];
                            Resource2x1_2upLand = _regi_mark_2x1_land[1];
                            break;
                        case "2":
                        case "3":
                            Resource2x1_2upPort = _side_stitch_2x1_port[1];
                            Resource2x1_2upLand = _side_stitch_2x1_land[1];
                            break;
                        default:
                            break;
                    }
                    Resource3x1_3upPort = _regi_mark_3x1_port[1];
                    Resource3x1_3upLand = _regi_mark_3x1_land[1];
                    Resource4x1_4upPort = _regi_mark_4x1_port[1];
                    Resource4x1_4upLand = _regi_mark_4x1_land[1];
                    CornerMarkType = _regi_mark_corner_type2;
                    break;
                // Mark type "3" reads index 2 of each array and takes the third corner-type array.
                // The three cases differ only in that index, and index 3 of the 2x1, 3x1 and 4x1
                // arrays already serves as the positioning or fold image in the grid branches. A
                // further mark type therefore cannot use index 3 for its crop image without
                // clashing with those marks.
                case "3":
                    switch (Get<string>("BindFoldPrintType"))
                    {
                        case "0":
                        case "1":
                            Resource2x1_2upPort = _regi_mark_2x1_port[2];
                            Resource2x1_2upLand = _regi_mark_2x1_land[2];
                            break;
                        case "2":
                        case "3":
                            Resource2x1_2upPort = _side_stitch_2x1_port[2];
                            Resource2x1_2upLand = _side_stitch_2x1_land[2];
                            break;
                        default:
                            break;
                    }
                    Resource3x1_3upPort = _regi_mark_3x1_port[2];
                    Resource3x1_3upLand = _regi_mark_3x1_land[2];
                    Resource4x1_4upPort = _regi_mark_4x1_port[2];
                    Resource4x1_4upLand = _regi_mark_4x1_land[2];
                    CornerMarkType = _regi_mark_corner_type3;
                    break;
                // Any other mark type falls here, and so does a null result from Get<string>,
                // because a switch on a null string matches no case instead of throwing. All names
                // then stay as initialised above.
                default:
                    break;
            }
            // Resets the cursor before the grid switch. The initialising loop left i at 35, so
            // without this reset the first append section would write at slot 35 and throw
            // IndexOutOfRangeException. Corner loops that use i as their loop variable would not
            // notice, because they assign it themselves.
            i = 0;
            // Grid switch: nX picks the outer case and nY the inner one, followed by
            // BindFoldPrintType and, in several branches, Templates and FinishedRotate, so exactly
            // one leaf runs. In most corner loops the left offsets are 123 - 20 * nX and 129 + 20
            // * nX. For example, nX 3 gives 63 and 189, and top offsets follow the same rule by
            // nY. An nX outside 1 to 5 writes nothing.
            switch (nX)
            {
                // nX 1, a single column. Corner marks sit at lefts 103 and 149, the narrowest
                // frame; each extra column widens it by 20 on both sides. The 2-up, 3-up and 4-up
                // crop images in this column are centred on left 109. Only this nX joins an
                // unrecognised nY to its nY 5 code, through the shared default label further down.
                case 1:
                    switch (nY)
                    {
                        // nY 1, a single cell. Only corner marks are placed, and only when crop
                        // marks are on. BindFoldPrintType is not consulted, so every binding type
                        // gets the same four corners. Positioning, fold and repeat marks never
                        // appear for a one by one grid.
                        case 1:
                            if (Get<bool>("CropRegiMark"))
                            {
                                // The corner-mark gate shared by every corner loop: side 1 passes
                                // when the template number is 0 or more, and side 2 when it is 1
                                // or more. With Templates "0", for example, side 1 shows the
                                // corner and side marks and side 2 shows none. A side value other
                                // than 1 or 2 never passes, although the copy-out still stores
                                // that call's result in the side-2 arrays.
                                if (((nSide == 1) && (nDerivStyle >= 0))
                                    || ((nSide == 2) && (nDerivStyle >= 1))
                                    )
                                {
                                    // The loop variable is the cursor itself, so the loop writes
                                    // slots 0 to 3 and leaves i at 4. i % 2 picks the column and i
                                    // / 2 the row: i 0 gives (103, 103), 1 gives (149, 103), 2
                                    // gives (103, 149) and 3 gives (149, 149). Every corner loop
                                    // in the method uses this pattern, so corner index 0 is always
                                    // the lowest left and top and index 3 the highest.
                                    for (i = 0; i < 4; i++)
                                    {
                                        // With a mark type other than "1" to "3", CornerMarkType
                                        // is still the fresh array, so these four slots receive
                                        // null names while their offsets are set normally.
                                        tmpRm[i] = CornerMarkType[i];
                                        tmpLeft[i] = 103 + ((i % 2) * 46);
                                        tmpTop[i] = 103 + ((i / 2) * 46);
                                    }
                                }
                            }
                            break;
                        // nY 2 in one column, two cells stacked. Types "0" to "3" place one
                        // landscape 2-up image, centred at left 109 and top 88.5, for each enabled
                        // mark kind. The kinds share that spot and are appended in the order crop,
                        // positioning, fold. Bind type "5" is not handled for this grid and writes
                        // nothing.
                        case 2:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                    // Crop image: side 1 gets it whenever crop marks are on, and
                                    // side 2 only when CropPage is also on. This side test recurs
                                    // throughout the types "0" to "3" branches.
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                        {
                                            tmpRm[i] = Resource2x1_2upLand;
                                            tmpLeft[i] = 109;
                                            tmpTop[i] = 88.5;
                                            i++;
                                        }
                                    }
                                    // Positioning image, taken from index 3 of the landscape 2x1
                                    // array whatever the mark type. Side 1 gets it only when crop
                                    // marks are off, so on side 1 it takes the crop image's place.
                                    // Side 2 gets it regardless of CropPage. Example, side 2 with
                                    // crop marks, CropPage and positioning all on: the crop image
                                    // goes to slot 0 and the positioning image to slot 1, both at
                                    // (109, 88.5).
                                    if (Get<bool>("PositioningRegiMark"))
                                    {
                                        if (((nSide == 1) && (!Get<bool>("CropRegiMark"))) || (nSide == 2))
                                        {
                                            tmpRm[i] = _regi_mark_2x1_land[3];
                                            tmpLeft[i] = 109;
                                            tmpTop[i] = 88.5;
                                            i++;
                                        }
                                    }
                                    // Fold image from index 4 of the landscape 2x1 array, added on
                                    // both sides whenever fold marks are on. Its slot depends on
                                    // the sections before it. Side 1 with crop, positioning and
                                    // fold all on gives crop in slot 0, skips positioning, and
                                    // puts fold in slot 1, leaving i at 2.
                                    if (Get<bool>("FoldRegiMark"))
                                    {
                                        tmpRm[i] = _regi_mark_2x1_land[4];
                                        tmpLeft[i] = 109;
                                        tmpTop[i] = 88.5;
                                        i++;
                                    }
                                    break;
                                // Types "4", "6" and "7" draw crop marks as four corners plus side
                                // marks on the line between the cells. Everywhere in the grid
                                // switch these branches read only the crop-mark setting and the
                                // side gate. Positioning, fold and repeat settings have no effect
                                // for these binding types.
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        // Resets the side-mark counter. It already holds 0 because
                                        // nothing earlier changes it, so this only makes the loop
                                        // independent of that.
                                        j = 0;
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            // Six slots. i 0 to 3 are corners at left 103 or 149
                                            // and top 83 + (i / 2) * 86, that is 83 or 169. i 4
                                            // and 5 are side marks from _regi_mark_side indices 2
                                            // and 3 (j + 2 with j at 0 and 1), placed at lefts 103
                                            // and 149 and top 123, on the line between the two
                                            // cells. The loop leaves i at 6.
                                            for (i = 0; i < 6; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 103 + ((i % 2) * 46);
                                                    tmpTop[i] = 83 + ((i / 2) * 86);
                                                }
                                                else
                                                {
                                                    tmpRm[i] = _regi_mark_side[j + 2];
                                                    tmpLeft[i] = 103 + (j * 46);
                                                    tmpTop[i] = 123;
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // nY 3 in one column. Only types "4", "6", "7" and "5" are handled; types
                        // "0" to "3" match nothing, so with those types a one by three grid shows
                        // no marks at all.
                        case 3:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            // Eight slots. Corners sit at tops 63 and 189 (63 + (i
                                            // / 2) * 126). The four side marks mark the two lines
                                            // between three cells. j 0 and 1 give indices 2 and 3
                                            // at lefts 103 and 149, top 103. j 2 and 3 use j % 2
                                            // to reuse indices 2 and 3 at the same lefts, top 143.
                                            // The else branch keeps index 2 on the left edge for
                                            // both lines.
                                            for (i = 0; i < 8; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 103 + ((i % 2) * 46);
                                                    tmpTop[i] = 63 + ((i / 2) * 126);
                                                }
                                                else
                                                {
                                                    if (j < 2)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[j + 2];
                                                        tmpLeft[i] = 103 + (j * 46);
                                                        tmpTop[i] = 103;
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[(j % 2) + 2];
                                                        tmpLeft[i] = 103 + ((j % 2) * 46);
                                                        tmpTop[i] = 143;
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Type "5" uses the 3-up landscape image in place of corner marks.
                                // A crop image and the 3x1 landscape fold image (index 3) both sit
                                // at (109, 68). No side or CropPage condition applies, so both
                                // sides of the sheet get the same marks here.
                                case "5":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        tmpRm[i] = Resource3x1_3upLand;
                                        tmpLeft[i] = 109;
                                        tmpTop[i] = 68;
                                        i++;
                                    }
                                    // The fold image is appended after the crop image, so with
                                    // both kinds on the crop image takes slot 0 and the fold image
                                    // slot 1 at the same spot.
                                    if (Get<bool>("FoldRegiMark"))
                                    {
                                        tmpRm[i] = _regi_mark_3x1_land[3];
                                        tmpLeft[i] = 109;
                                        tmpTop[i] = 68;
                                        i++;
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // nY 4 in one column. Types "0" to "3" handle only Templates "0", "1" and
                        // "2"; any other template leaves the side without marks. Each mark kind
                        // appears at two tops, 48 and 129 (48 + k * 81), one for each pair of
                        // cells.
                        case 4:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                    // This switch compares the template text, while the corner
                                    // gate above uses its parsed number. " 1" or "01" parse to 1
                                    // but match no case here, so they count as template 1 for
                                    // corner marks and as no template for these branches.
                                    switch (Get<string>("Templates"))
                                    {
                                        case "0":
                                        case "1":
                                        case "2":
                                            if (Get<bool>("CropRegiMark"))
                                            {
                                                if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                                {
                                                    // This loop uses i as its loop variable, so it
                                                    // writes slots 0 and 1 and leaves i at 2. That
                                                    // matches appending only because this is the first
                                                    // section and the cursor is still 0. If the side
                                                    // does not qualify, the loop is skipped and i stays
                                                    // at 0 for the next section.
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        tmpRm[i] = Resource2x1_2upLand;
                                                        tmpLeft[i] = 109;
                                                        tmpTop[i] = 48 + (i * 81);
                                                    }
                                                }
                                            }
                                            // Positioning images from index 3 of the landscape 2x1
                                            // array, at the same two spots. As in the two-cell
                                            // case, side 1 gets them only without crop marks and
                                            // side 2 always. The loop counts with j and advances
                                            // i, so these append after any crop marks.
                                            if (Get<bool>("PositioningRegiMark"))
                                            {
                                                if (((nSide == 1) && (!Get<bool>("CropRegiMark"))) || (nSide == 2))
                                                {
                                                    for (j = 0; j < 2; j++)
                                                    {
                                                        tmpRm[i] = _regi_mark_2x1_land[3];
                                                        tmpLeft[i] = 109;
                                                        tmpTop[i] = 48 + (j * 81);
                                                        i++;
                                                    }
                                                }
                                            }
                                            // Fold images from index 4 at tops 48 and 129,
                                            // appended on both sides whenever fold marks are on.
                                            if (Get<bool>("FoldRegiMark"))
                                            {
                                                for (j = 0; j < 2; j++)
                                                {
                                                    tmpRm[i] = _regi_mark_2x1_land[4];
                                                    tmpLeft[i] = 109;
                                                    tmpTop[i] = 48 + (j * 81);
                                                    i++;
                                                }
                                            }
                                            // Six repeat marks. j 0 to 3 are repeat corners at
                                            // left 103 or 149 and top 43 or 209 (43 + (j / 2) *
                                            // 166). j 4 and 5 take repeat-side indices 2 and 3
                                            // through (j % 4) + 2, and lefts 103 and 149 through
                                            // (j % 4) * 46, at top 123, the middle line. At most 2
                                            // + 2 + 2 + 6 = 12 slots are used, on side 2 with
                                            // crop, CropPage and every kind on.
                                            if (Get<bool>("RepeatRegiMark"))
                                            {
                                                for (j = 0; j < 6; j++)
                                                {
                                                    if (j < 4)
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_corner[j];
                                                        tmpLeft[i] = 103 + ((j % 2) * 46);
                                                        tmpTop[i] = 43 + ((j / 2) * 166);
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_side[(j % 4) + 2];
                                                        tmpLeft[i] = 103 + ((j % 4) * 46);
                                                        tmpTop[i] = 123;
                                                    }
                                                    i++;
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                // Ten slots for types "4", "6" and "7" with four cells. Corners
                                // sit at tops 43 and 209. The remaining six are side marks on the
                                // three lines between cells.
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            for (i = 0; i < 10; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 103 + ((i % 2) * 46);
                                                    tmpTop[i] = 43 + ((i / 2) * 166);
                                                }
                                                else
                                                {
                                                    // For i 4 to 9 the image index is (i % 2) + 2,
                                                    // alternating 2 and 3, while j runs 0 to 5. Even j
                                                    // goes to left 103 and odd j to 149, and the top is
                                                    // 83 + (j / 2) * 40, giving 83, 123 and 163. Because
                                                    // j is always i - 4, index 2 always pairs with left
                                                    // 103 and index 3 with left 149.
                                                    tmpRm[i] = _regi_mark_side[(i % 2) + 2];
                                                    if ((j % 2) == 0)
                                                    {
                                                        tmpLeft[i] = 103;
                                                    }
                                                    else
                                                    {
                                                        tmpLeft[i] = 149;
                                                    }
                                                    tmpTop[i] = 83 + ((j / 2) * 40);
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Type "5" with four cells uses one 4-up landscape crop image and
                                // the 4x1 landscape fold image (index 3), both at (109, 48). No
                                // side or CropPage test applies.
                                case "5":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        tmpRm[i] = Resource4x1_4upLand;
                                        tmpLeft[i] = 109;
                                        tmpTop[i] = 48;
                                        i++;
                                    }
                                    if (Get<bool>("FoldRegiMark"))
                                    {
                                        tmpRm[i] = _regi_mark_4x1_land[3];
                                        tmpLeft[i] = 109;
                                        tmpTop[i] = 48;
                                        i++;
                                    }
                                    // Only the four repeat corners are placed here, at left 103 or
                                    // 149 and top 43 or 209; this layout has no repeat side marks.
                                    if (Get<bool>("RepeatRegiMark"))
                                    {
                                        for (j = 0; j < 4; j++)
                                        {
                                            tmpRm[i] = _regi_mark_repeat_corner[j];
                                            tmpLeft[i] = 103 + ((j % 2) * 46);
                                            tmpTop[i] = 43 + ((j / 2) * 166);
                                            i++;
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // nY 5, and through the shared label any nY not handled above, including 0
                        // or negative values. Only types "4", "6" and "7" are handled, so other
                        // binding types show nothing for these grids.
                        case 5:
                        default:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            // Twelve slots. Corners sit at tops 23 and 229. The
                                            // eight side marks run j 0 to 7: j below 4 use index 2
                                            // at left 103, the rest index 3 at left 149. Both take
                                            // top 63 + (j % 4) * 40, giving 63, 103, 143 and 183
                                            // for the four lines between five cells. For example,
                                            // i 9 has j 5, so it gets index 3 at (149, 103).
                                            for (i = 0; i < 12; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 103 + ((i % 2) * 46);
                                                    tmpTop[i] = 23 + ((i / 2) * 206);
                                                }
                                                else
                                                {
                                                    if (j < 4)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[2];
                                                        tmpLeft[i] = 103;
                                                        tmpTop[i] = 63 + ((j % 4) * 40);
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[3];
                                                        tmpLeft[i] = 149;
                                                        tmpTop[i] = 63 + ((j % 4) * 40);
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                    }
                    break;
                // nX 2, two columns. Corner marks sit at lefts 83 and 169. The single line between
                // the columns, at left 123 or near it, is where the crop images are centred: they
                // use the portrait 2-up image at left 88.5 in the row-wise layouts.
                case 2:
                    switch (nY)
                    {
                        // nY 1, a single row of two cells. Types "0" to "3" and "4", "6", "7" are
                        // handled; "5" is not.
                        case 1:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                    // Portrait 2-up crop image at (88.5, 109), on side 1 always
                                    // and on side 2 only with CropPage on.
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                        {
                                            tmpRm[i] = Resource2x1_2upPort;
                                            tmpLeft[i] = 88.5;
                                            tmpTop[i] = 109;
                                            i++;
                                        }
                                    }

                                    // Positioning image from portrait index 3. Unlike the
                                    // one-column case, side 2 gets it only when CropPage is off.
                                    // On side 2 with both kinds enabled, exactly one image
                                    // therefore appears: the crop image with CropPage on, the
                                    // positioning image with it off.
                                    if (Get<bool>("PositioningRegiMark"))
                                    {
                                        if (((nSide == 1) && (!Get<bool>("CropRegiMark"))) || ((nSide == 2) && (!Get<bool>("CropPage"))))
                                        {
                                            tmpRm[i] = _regi_mark_2x1_port[3];
                                            tmpLeft[i] = 88.5;
                                            tmpTop[i] = 109;
                                            i++;
                                        }
                                    }
                                    // Fold image from portrait index 4 at the same spot. This is
                                    // the last write in the branch, and the cursor is left
                                    // unchanged after it.
                                    if (Get<bool>("FoldRegiMark"))
                                    {
                                        tmpRm[i] = _regi_mark_2x1_port[4];
                                        tmpLeft[i] = 88.5;
                                        tmpTop[i] = 109;
                                    }
                                    break;
                                // Six slots: corners at left 83 or 169 (83 + (i % 2) * 86) and top
                                // 103 or 149. The side marks use _regi_mark_side indices 0 and 1
                                // at left 123, the line between the columns, at tops 103 and 149.
                                // Here indices 0 and 1 mark the top and bottom ends of a column
                                // line, while in the one-column case indices 2 and 3 marked the
                                // left and right ends of a row line.
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            for (i = 0; i < 6; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 83 + ((i % 2) * 86);
                                                    tmpTop[i] = 103 + ((i / 2) * 46);
                                                }
                                                else
                                                {
                                                    tmpRm[i] = _regi_mark_side[j];
                                                    tmpLeft[i] = 123;
                                                    tmpTop[i] = 103 + (j * 46);
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // nY 2, a two by two grid. Types "0" to "3" handle only Templates "0" and
                        // "1"; other templates show no marks. A FinishedRotate of 90 selects the
                        // portrait layout, where the two rows are marked separately at tops 89 and
                        // 129. Any other rotation selects the landscape layout, where the two
                        // columns are marked at lefts 89 and 129.
                        case 2:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                    switch (Get<string>("Templates"))
                                    {
                                        case "0":
                                        case "1":
                                            if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.RIGHT)//RH
                                            {
                                                // Crop images on the portrait layout, at left 88.5
                                                // and tops 89 and 129 (89 + j * 40). With Templates
                                                // "1" and CropPage off, only the second row, top
                                                // 129, gets one; otherwise both rows do. Side 2
                                                // reaches this loop only with CropPage on, so the
                                                // one-row case happens only on side 1.
                                                if (Get<bool>("CropRegiMark"))
                                                {
                                                    if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                                    {
                                                        for (j = 0; j < 2; j++)
                                                        {
                                                            if (Get<string>("Templates") == "1" && !(Get<bool>("CropPage")))
                                                            {
                                                                if (j == 1)
                                                                {
                                                                    tmpRm[i] = Resource2x1_2upPort;
                                                                    tmpLeft[i] = 88.5;
                                                                    tmpTop[i] = 89 + (j * 40);
                                                                    i++;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = Resource2x1_2upPort;
                                                                tmpLeft[i] = 88.5;
                                                                tmpTop[i] = 89 + (j * 40);
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                }

                                                // Positioning images fill what the crop images
                                                // leave. Side 1, Templates "1": both rows without
                                                // crop marks, otherwise only row 0 (top 89) with
                                                // CropPage off. Side 1, Templates "0": both rows,
                                                // only without crop marks. Side 2: both rows with
                                                // CropPage off. Example, Templates "1", side 1, crop
                                                // and positioning on, CropPage off: crop takes slot
                                                // 0 at top 129 and positioning takes slot 1 at top
                                                // 89.
                                                if (Get<bool>("PositioningRegiMark"))
                                                {
                                                    for (j = 0; j < 2; j++)
                                                    {
                                                        if (nSide == 1)
                                                        {
                                                            if (Get<string>("Templates") == "1")
                                                            {
                                                                if (!(Get<bool>("CropRegiMark")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_port[3];
                                                                    tmpLeft[i] = 88.5;
                                                                    tmpTop[i] = 89 + (j * 40);
                                                                    i++;
                                                                }
                                                                else if ((j == 0) && !(Get<bool>("CropPage")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_port[3];
                                                                    tmpLeft[i] = 88.5;
                                                                    tmpTop[i] = 89 + (j * 40);
                                                                    i++;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (!(Get<bool>("CropRegiMark")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_port[3];
                                                                    tmpLeft[i] = 88.5;
                                                                    tmpTop[i] = 89 + (j * 40);
                                                                    i++;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (!(Get<bool>("CropPage")))
                                                            {
                                                                tmpRm[i] = _regi_mark_2x1_port[3];
                                                                tmpLeft[i] = 88.5;
                                                                tmpTop[i] = 89 + (j * 40);
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                }

                                                // One fold image, fold index 0, at (88.5, 89), added
                                                // on both sides whenever fold marks are on, whatever
                                                // the template.
                                                if (Get<bool>("FoldRegiMark"))
                                                {
                                                    tmpRm[i] = _regi_mark_fold[0];
                                                    tmpLeft[i] = 88.5;
                                                    tmpTop[i] = 89;
                                                    i++;
                                                }

                                                // Six repeat marks. Corners sit at left and top 83
                                                // or 169. j 4 and 5 take repeat-side indices 2 and 3
                                                // (j - 2) at lefts 83 and 169 (83 + (j - 4) * 86),
                                                // top 123, on the line between the two rows.
                                                if (Get<bool>("RepeatRegiMark"))
                                                {
                                                    for (j = 0; j < 6; j++)
                                                    {
                                                        if (j < 4)
                                                        {
                                                            tmpRm[i] = _regi_mark_repeat_corner[j];
                                                            tmpLeft[i] = 83 + ((j % 2) * 86);
                                                            tmpTop[i] = 83 + ((j / 2) * 86);
                                                        }
                                                        else
                                                        {
                                                            tmpRm[i] = _regi_mark_repeat_side[j - 2];
                                                            tmpLeft[i] = 83 + ((j - 4) * 86);
                                                            tmpTop[i] = 123;
                                                        }
                                                        i++;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Crop images on the landscape layout: one for each
                                                // column at lefts 89 and 129 (89 + j * 40), top
                                                // 88.5, under the usual side gate.
                                                if (Get<bool>("CropRegiMark"))
                                                {
                                                    if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                                    {
                                                        for (j = 0; j < 2; j++)
                                                        {
                                                            if (Get<string>("Templates") == "2" && !(Get<bool>("CropPage")))
                                                            {
                                                                if (j == 0)
                                                                {
                                                                    tmpRm[i] = Resource2x1_2upLand;
                                                                    tmpLeft[i] = 89 + (j * 40);
                                                                    tmpTop[i] = 88.5;
                                                                    i++;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = Resource2x1_2upLand;
                                                                tmpLeft[i] = 89 + (j * 40);
                                                                tmpTop[i] = 88.5;
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                }
                                                // Positioning images on the landscape layout at the
                                                // same two lefts. On side 1 they appear only when
                                                // crop marks are off; on side 2 they appear when
                                                // CropPage is off.
                                                if (Get<bool>("PositioningRegiMark"))
                                                {
                                                    for (j = 0; j < 2; j++)
                                                    {
                                                        if (nSide == 1)
                                                        {
                                                            if (Get<string>("Templates") == "2")
                                                            {
                                                                if (!(Get<bool>("CropRegiMark")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_land[3];
                                                                    tmpLeft[i] = 89 + (j * 40);
                                                                    tmpTop[i] = 88.5;
                                                                    i++;
                                                                }
                                                                else if ((j == 1) && !(Get<bool>("CropPage")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_land[3];
                                                                    tmpLeft[i] = 89 + (j * 40);
                                                                    tmpTop[i] = 88.5;
                                                                    i++;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (!(Get<bool>("CropRegiMark")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_land[3];
                                                                    tmpLeft[i] = 89 + (j * 40);
                                                                    tmpTop[i] = 88.5;
                                                                    i++;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (!(Get<bool>("CropPage")))
                                                            {
                                                                tmpRm[i] = _regi_mark_2x1_land[3];
                                                                tmpLeft[i] = 89 + (j * 40);
                                                                tmpTop[i] = 88.5;
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                }

                                                // Fold images: two from landscape 2x1 index 4 at
                                                // lefts 89 and 129, top 88.5. Unlike the portrait
                                                // layout, the landscape layout adds no repeat marks
                                                // for this grid.
                                                if (Get<bool>("FoldRegiMark"))
                                                {
                                                    if (Get<string>("Templates") == "2")
                                                    {
                                                        tmpRm[i] = _regi_mark_fold[2];
                                                        tmpLeft[i] = 88.5;
                                                        tmpTop[i] = 88.5;
                                                        i++;
                                                    }
                                                    else
                                                    {
                                                        for (j = 0; j < 2; j++)
                                                        {
                                                            tmpRm[i] = _regi_mark_2x1_land[4];
                                                            tmpLeft[i] = 89 + (j * 40);
                                                            tmpTop[i] = 88.5;
                                                            i++;
                                                        }
                                                    }
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                // Eight slots: corners at left and top 83 or 169. The first two
                                // side marks, indices 0 and 1, sit at left 123 on the column
                                // line's ends (tops 83 and 169). The last two, indices 2 and 3,
                                // sit at top 123 on the row line's ends (lefts 83 and 169). The
                                // image is picked by j before the position test on i, which lines
                                // up because j stays i - 4.
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            for (i = 0; i < 8; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 83 + ((i % 2) * 86);
                                                    tmpTop[i] = 83 + ((i / 2) * 86);
                                                }
                                                else
                                                {
                                                    tmpRm[i] = _regi_mark_side[j];
                                                    if (i < 6)
                                                    {
                                                        tmpLeft[i] = 123;
                                                        tmpTop[i] = 83 + (j * 86);
                                                    }
                                                    else
                                                    {
                                                        tmpLeft[i] = 83 + ((j - 2) * 86);
                                                        tmpTop[i] = 123;
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // nY 3 in two columns. Types "0" to "3" handle Templates "0" to "3" with
                        // one layout, whatever the rotation: each kind is drawn as a portrait 2-up
                        // image at left 88.5, once per row line.
                        case 3:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                    switch (Get<string>("Templates"))
                                    {
                                        case "0":
                                        case "1":
                                        case "2":
                                        case "3":
                                            if (Get<bool>("CropRegiMark"))
                                            {
                                                if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                                {
                                                    // Three crop images at tops 69, 109 and 149 (69 + j
                                                    // * 40), under the usual side gate.
                                                    for (j = 0; j < 3; j++)
                                                    {
                                                        tmpRm[i] = Resource2x1_2upPort;
                                                        tmpLeft[i] = 88.5;
                                                        tmpTop[i] = 69 + (j * 40);
                                                        i++;
                                                    }
                                                }
                                            }
                                            // Positioning images, portrait index 3, at the same
                                            // three tops: on side 1 without crop marks, on side 2
                                            // without CropPage.
                                            if (Get<bool>("PositioningRegiMark"))
                                            {
                                                if (((nSide == 1) && (!Get<bool>("CropRegiMark"))) || ((nSide == 2) && (!Get<bool>("CropPage"))))
                                                {
                                                    for (j = 0; j < 3; j++)
                                                    {
                                                        tmpRm[i] = _regi_mark_2x1_port[3];
                                                        tmpLeft[i] = 88.5;
                                                        tmpTop[i] = 69 + (j * 40);
                                                        i++;
                                                    }
                                                }
                                            }
                                            // Fold images at tops 69, 110 and 151: the step here
                                            // is 41 instead of the 40 used by the crop and
                                            // positioning images, so the second and third sit 1
                                            // and 2 units lower than those.
                                            if (Get<bool>("FoldRegiMark"))
                                            {
                                                for (j = 0; j < 3; j++)
                                                {
                                                    tmpRm[i] = _regi_mark_2x1_port[4];
                                                    tmpLeft[i] = 88.5;
                                                    tmpTop[i] = 69 + (j * 41);
                                                    i++;
                                                }
                                            }
                                            // Eight repeat marks. Corners sit at left 83 or 169
                                            // and top 63 or 189. j 4 and 5 put repeat-side index 2
                                            // at left 83, tops 103 and 143; j 6 and 7 put the same
                                            // index 2 at left 169 and the same tops.
                                            if (Get<bool>("RepeatRegiMark"))
                                            {
                                                for (j = 0; j < 8; j++)
                                                {
                                                    if (j < 4)
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_corner[j];
                                                        tmpLeft[i] = 83 + ((j % 2) * 86);
                                                        tmpTop[i] = 63 + ((j / 2) * 126);
                                                    }
                                                    else if (j < 6)
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_side[2];
                                                        tmpLeft[i] = 83;
                                                        tmpTop[i] = 103 + ((j - 4) * 40);
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_side[2];
                                                        tmpLeft[i] = 169;
                                                        tmpTop[i] = 103 + ((j - 6) * 40);
                                                    }
                                                    i++;
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                // Ten slots: corners at left 83 or 169, top 63 or 189. i 4 and 5
                                // put indices 0 and 1 at left 123, tops 63 and 189 (63 + j * 126).
                                // i 6 and 7 put index 2 at left 83, tops 103 and 143. i 8 and 9
                                // put index 3 at left 169 and the same tops, with j - 4 restarting
                                // the offset for that column.
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            for (i = 0; i < 10; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 83 + ((i % 2) * 86);
                                                    tmpTop[i] = 63 + ((i / 2) * 126);
                                                }
                                                else
                                                {
                                                    if (i < 6)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[j];
                                                        tmpLeft[i] = 123;
                                                        tmpTop[i] = 63 + (j * 126);
                                                    }
                                                    else if (i < 8)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[2];
                                                        tmpLeft[i] = 83;
                                                        tmpTop[i] = 103 + ((j - 2) * 40);
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[3];
                                                        tmpLeft[i] = 169;
                                                        tmpTop[i] = 103 + ((j - 4) * 40);
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Type "5" in a two by three grid: two 3-up landscape crop images
                                // at lefts 89 and 129, top 68, under no side or CropPage test.
                                case "5":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        for (j = 0; j < 2; j++)
                                        {
                                            tmpRm[i] = Resource3x1_3upLand;
                                            tmpLeft[i] = 89 + (j * 40);
                                            tmpTop[i] = 68;
                                            i++;
                                        }
                                    }

                                    // Fold images, 3x1 landscape index 3, at lefts 89 and 130
                                    // (step 41), top 68.
                                    if (Get<bool>("FoldRegiMark"))
                                    {
                                        for (j = 0; j < 2; j++)
                                        {
                                            tmpRm[i] = _regi_mark_3x1_land[3];
                                            tmpLeft[i] = 89 + (j * 41);
                                            tmpTop[i] = 68;
                                            i++;
                                        }
                                    }
                                    // Six repeat marks. Corners sit at 83 or 169 by 63 or 189. j 4
                                    // and 5 put repeat-side indices 0 and 1 (j - 4) at left 123,
                                    // tops 63 and 189, the ends of the column line.
                                    if (Get<bool>("RepeatRegiMark"))
                                    {
                                        for (j = 0; j < 6; j++)
                                        {
                                            if (j < 4)
                                            {
                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                tmpLeft[i] = 83 + ((j % 2) * 86);
                                                tmpTop[i] = 63 + ((j / 2) * 126);
                                            }
                                            else
                                            {
                                                tmpRm[i] = _regi_mark_repeat_side[j - 4];
                                                tmpLeft[i] = 123;
                                                tmpTop[i] = 63 + ((j - 4) * 126);
                                            }
                                            i++;
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // nY 4 in two columns. Types "0" to "3" handle Templates "0", "1" and "2".
                        // With FinishedRotate 90, the portrait image marks four tops, 49, 89, 129
                        // and 169, at left 89. Otherwise the landscape image marks a two by two
                        // set of spots: lefts 89 and 129 by tops 48 and 129.
                        case 4:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                    switch (Get<string>("Templates"))
                                    {
                                        case "0":
                                        case "1":
                                        case "2":
                                            if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.RIGHT)//RH
                                            {
                                                if (Get<bool>("CropRegiMark"))
                                                {
                                                    // Crop images on the portrait layout: four at tops
                                                    // 49 + j * 40. With Templates "2" and CropPage off,
                                                    // only odd j, tops 89 and 169, are drawn; otherwise
                                                    // all four are. Side 2 reaches this loop only with
                                                    // CropPage on, so the reduced set is a side-1 case.
                                                    if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                                    {
                                                        for (j = 0; j < 4; j++)
                                                        {
                                                            if (Get<string>("Templates") == "2" && !(Get<bool>("CropPage")))
                                                            {
                                                                if ((j % 2) != 0)
                                                                {
                                                                    tmpRm[i] = Resource2x1_2upPort;
                                                                    tmpLeft[i] = 89;
                                                                    tmpTop[i] = 49 + (j * 40);
                                                                    i++;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = Resource2x1_2upPort;
                                                                tmpLeft[i] = 89;
                                                                tmpTop[i] = 49 + (j * 40);
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                }
                                                // Positioning images on the portrait layout. Side 1
                                                // gets them only with Templates "2": all four
                                                // without crop marks, otherwise the even-j tops 49
                                                // and 129 with CropPage off, the ones crop skipped.
                                                // Side 1 with Templates "0" or "1" gets none here,
                                                // since that branch has no else. Side 2 gets all
                                                // four when CropPage is off.
                                                if (Get<bool>("PositioningRegiMark"))
                                                {
                                                    for (j = 0; j < 4; j++)
                                                    {
                                                        if (nSide == 1)
                                                        {
                                                            if (Get<string>("Templates") == "2")
                                                            {
                                                                if (!(Get<bool>("CropRegiMark")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_port[3];
                                                                    tmpLeft[i] = 89;
                                                                    tmpTop[i] = 49 + (j * 40);
                                                                    i++;
                                                                }
                                                                else if ((j % 2) == 0 && !(Get<bool>("CropPage")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_port[3];
                                                                    tmpLeft[i] = 89;
                                                                    tmpTop[i] = 49 + (j * 40);
                                                                    i++;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (!(Get<bool>("CropPage")))
                                                            {
                                                                tmpRm[i] = _regi_mark_2x1_port[3];
                                                                tmpLeft[i] = 89;
                                                                tmpTop[i] = 49 + (j * 40);
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                }
                                                // Four fold images from portrait 2x1 index 4 at left
                                                // 89, tops 49, 90, 131 and 172 (step 41), on both
                                                // sides.
                                                if (Get<bool>("FoldRegiMark"))
                                                {
                                                    for (j = 0; j < 4; j++)
                                                    {
                                                        tmpRm[i] = _regi_mark_2x1_port[4];
                                                        tmpLeft[i] = 89;
                                                        tmpTop[i] = 49 + (j * 41);
                                                        i++;
                                                    }
                                                }
                                                // Repeat marks on the portrait layout, by template.
                                                // Templates "1" gives ten: corners at 83 or 169 by
                                                // 43 or 209, then repeat-side index 2 at left 83 for
                                                // j 4 to 6 and index 3 at left 169 for j 7 to 9,
                                                // tops 83, 123, 163. Templates "2" gives six: the
                                                // corners plus indices 2 and 3 at lefts 83 and 169,
                                                // top 123. Templates "0" gives none.
                                                if (Get<bool>("RepeatRegiMark"))
                                                {
                                                    if (Get<string>("Templates") == "1")
                                                    {
                                                        for (j = 0; j < 10; j++)
                                                        {
                                                            if (j < 4)
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                                tmpLeft[i] = 83 + ((j % 2) * 86);
                                                                tmpTop[i] = 43 + ((j / 2) * 166);
                                                                i++;
                                                            }
                                                            else
                                                            {
                                                                if (j < 7)
                                                                {
                                                                    tmpRm[i] = _regi_mark_repeat_side[2];
                                                                    tmpLeft[i] = 83;
                                                                    tmpTop[i] = 83 + ((j - 4) * 40);
                                                                }
                                                                else
                                                                {
                                                                    tmpRm[i] = _regi_mark_repeat_side[3];
                                                                    tmpLeft[i] = 169;
                                                                    tmpTop[i] = 83 + ((j - 7) * 40);
                                                                }
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                    else if (Get<string>("Templates") == "2")
                                                    {
                                                        for (j = 0; j < 6; j++)
                                                        {
                                                            if (j < 4)
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                                tmpLeft[i] = 83 + ((j % 2) * 86);
                                                                tmpTop[i] = 43 + ((j / 2) * 166);
                                                                i++;
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_side[j - 2];
                                                                tmpLeft[i] = 83 + ((j - 4) * 86);
                                                                tmpTop[i] = 123;
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Crop images on the landscape layout. j % 2 picks
                                                // left 89 or 129 and j / 2 picks top 48 or 129, so j
                                                // 3 is (129, 129). With CropPage off, Templates "1"
                                                // keeps only even j (left 89) and Templates "2"
                                                // keeps only j 2, at (89, 129); otherwise all four
                                                // are drawn.
                                                if (Get<bool>("CropRegiMark"))
                                                {
                                                    if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                                    {
                                                        for (j = 0; j < 4; j++)
                                                        {
                                                            if (Get<string>("Templates") == "1" && !(Get<bool>("CropPage")))
                                                            {
                                                                if ((j % 2) == 0)
                                                                {
                                                                    tmpRm[i] = Resource2x1_2upLand;
                                                                    tmpLeft[i] = 89 + ((j % 2) * 40);
                                                                    tmpTop[i] = 48 + ((j / 2) * 81);
                                                                    i++;
                                                                }
                                                            }
                                                            else if (Get<string>("Templates") == "2" && !(Get<bool>("CropPage")))
                                                            {
                                                                if (j == 2)
                                                                {
                                                                    tmpRm[i] = Resource2x1_2upLand;
                                                                    tmpLeft[i] = 89 + ((j % 2) * 40);
                                                                    tmpTop[i] = 48 + ((j / 2) * 81);
                                                                    i++;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = Resource2x1_2upLand;
                                                                tmpLeft[i] = 89 + ((j % 2) * 40);
                                                                tmpTop[i] = 48 + ((j / 2) * 81);
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                }

                                                // Positioning images on the same spots. Side 1,
                                                // Templates "1": all four without crop marks,
                                                // otherwise odd j (left 129) with CropPage off. Side
                                                // 1, Templates "2": all four without crop marks,
                                                // otherwise the three j other than 2. Side 1,
                                                // Templates "0": all four, only without crop marks.
                                                // Side 2: all four with CropPage off. Example,
                                                // Templates "2", side 1, crop on, CropPage off: crop
                                                // takes (89, 129), positioning the other three.
                                                if (Get<bool>("PositioningRegiMark"))
                                                {
                                                    for (j = 0; j < 4; j++)
                                                    {
                                                        if (nSide == 1)
                                                        {
                                                            if (Get<string>("Templates") == "1")
                                                            {
                                                                if (!(Get<bool>("CropRegiMark")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_land[3];
                                                                    tmpLeft[i] = 89 + ((j % 2) * 40);
                                                                    tmpTop[i] = 48 + ((j / 2) * 81);
                                                                    i++;
                                                                }
                                                                else if ((j % 2) != 0 && !(Get<bool>("CropPage")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_land[3];
                                                                    tmpLeft[i] = 89 + ((j % 2) * 40);
                                                                    tmpTop[i] = 48 + ((j / 2) * 81);
                                                                    i++;
                                                                }
                                                            }
                                                            else if (Get<string>("Templates") == "2")
                                                            {
                                                                if (!(Get<bool>("CropRegiMark")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_land[3];
                                                                    tmpLeft[i] = 89 + ((j % 2) * 40);
                                                                    tmpTop[i] = 48 + ((j / 2) * 81);
                                                                    i++;
                                                                }
                                                                else if (j != 2 && !(Get<bool>("CropPage")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_land[3];
                                                                    tmpLeft[i] = 89 + ((j % 2) * 40);
                                                                    tmpTop[i] = 48 + ((j / 2) * 81);
                                                                    i++;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (!(Get<bool>("CropRegiMark")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_land[3];
                                                                    tmpLeft[i] = 89 + ((j % 2) * 40);
                                                                    tmpTop[i] = 48 + ((j / 2) * 81);
                                                                    i++;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (!(Get<bool>("CropPage")))
                                                            {
                                                                tmpRm[i] = _regi_mark_2x1_land[3];
                                                                tmpLeft[i] = 89 + ((j % 2) * 40);
                                                                tmpTop[i] = 48 + ((j / 2) * 81);
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                }
                                                // Fold images by template. "1" gives two of fold
                                                // index 2 at left 88.5, tops 48 and 129. "2" gives
                                                // one of fold index 3 at (88.5, 48). "0" gives four
                                                // landscape 2x1 index 4 images at lefts 88.5 and
                                                // 129.5 (88.5 + (j % 2) * 41) by tops 48 and 129.
                                                if (Get<bool>("FoldRegiMark"))
                                                {
                                                    if (Get<string>("Templates") == "1")
                                                    {
                                                        for (j = 0; j < 2; j++)
                                                        {
                                                            tmpRm[i] = _regi_mark_fold[2];
                                                            tmpLeft[i] = 88.5;
                                                            tmpTop[i] = 48 + (j * 81);
                                                            i++;
                                                        }
                                                    }
                                                    else if (Get<string>("Templates") == "2")
                                                    {
                                                        tmpRm[i] = _regi_mark_fold[3];
                                                        tmpLeft[i] = 88.5;
                                                        tmpTop[i] = 48;
                                                        i++;
                                                    }
                                                    else
                                                    {
                                                        for (j = 0; j < 4; j++)
                                                        {
                                                            tmpRm[i] = _regi_mark_2x1_land[4];
                                                            tmpLeft[i] = 88.5 + ((j % 2) * 41);
                                                            tmpTop[i] = 48 + ((j / 2) * 81);
                                                            i++;
                                                        }
                                                    }
                                                }
                                                // Repeat marks on the landscape layout, by template.
                                                // "0" gives eight: corners at 83 or 169 by 43 or
                                                // 209, repeat-side 0 and 1 at left 123 with tops 43
                                                // and 209, then 2 and 3 at lefts 83 and 169 with top
                                                // 123. "1" gives six: the corners plus 2 and 3 at
                                                // lefts 83 and 169, top 123. "2" gives the four
                                                // corners only.
                                                if (Get<bool>("RepeatRegiMark"))
                                                {
                                                    if (Get<string>("Templates") == "0")
                                                    {
                                                        for (j = 0; j < 8; j++)
                                                        {
                                                            if (j < 4)
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                                tmpLeft[i] = 83 + ((j % 2) * 86);
                                                                tmpTop[i] = 43 + ((j / 2) * 166);
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_side[j - 4];
                                                                if (j < 6)
                                                                {
                                                                    tmpLeft[i] = 123;
                                                                    tmpTop[i] = 43 + ((j - 4) * 166);
                                                                }
                                                                else
                                                                {
                                                                    tmpLeft[i] = 83 + ((j - 6) * 86);
                                                                    tmpTop[i] = 123;
                                                                }
                                                            }
                                                            i++;
                                                        }
                                                    }
                                                    else if (Get<string>("Templates") == "1")
                                                    {
                                                        for (j = 0; j < 6; j++)
                                                        {
                                                            if (j < 4)
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                                tmpLeft[i] = 83 + ((j % 2) * 86);
                                                                tmpTop[i] = 43 + ((j / 2) * 166);
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_side[j - 2];
                                                                tmpLeft[i] = 83 + ((j - 4) * 86);
                                                                tmpTop[i] = 123;
                                                            }
                                                            i++;
                                                        }
                                                    }
                                                    else if (Get<string>("Templates") == "2")
                                                    {
                                                        for (j = 0; j < 4; j++)
                                                        {
                                                            tmpRm[i] = _regi_mark_repeat_corner[j];
                                                            tmpLeft[i] = 83 + ((j % 2) * 86);
                                                            tmpTop[i] = 43 + ((j / 2) * 166);
                                                            i++;
                                                        }
                                                    }
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                // Twelve slots. Corners sit at left 83 or 172 (83 + (i % 2) * 89)
                                // and top 43 or 209. i 4 and 5 put indices 0 and 1 at left 123,
                                // tops 43 and 209 (43 + j * 166). i 6 to 8 put index 2 at left 83,
                                // tops 83, 123 and 163 (j - 2). i 9 to 11 put index 3 at left 169
                                // and the same tops (j - 5).
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            for (i = 0; i < 12; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 83 + ((i % 2) * 89);
                                                    tmpTop[i] = 43 + ((i / 2) * 166);
                                                }
                                                else
                                                {
                                                    if (i < 6)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[j];
                                                        tmpLeft[i] = 123;
                                                        tmpTop[i] = 43 + (j * 166);
                                                    }
                                                    else if (i < 9)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[2];
                                                        tmpLeft[i] = 83;
                                                        tmpTop[i] = 83 + ((j - 2) * 40);
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[3];
                                                        tmpLeft[i] = 169;
                                                        tmpTop[i] = 83 + ((j - 5) * 40);
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Type "5", two by four: two 4-up landscape crop images at lefts
                                // 89 and 129, top 47.5, under no side test.
                                case "5":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        for (j = 0; j < 2; j++)
                                        {
                                            tmpRm[i] = Resource4x1_4upLand;
                                            tmpLeft[i] = 89 + (j * 40);
                                            tmpTop[i] = 47.5;
                                            i++;
                                        }
                                    }

                                    // Fold images, 4x1 landscape index 3, at lefts 89 and 130
                                    // (step 41), top 47.5.
                                    if (Get<bool>("FoldRegiMark"))
                                    {
                                        for (j = 0; j < 2; j++)
                                        {
                                            tmpRm[i] = _regi_mark_4x1_land[3];
                                            tmpLeft[i] = 89 + (j * 41);
                                            tmpTop[i] = 47.5;
                                            i++;
                                        }
                                    }

                                    // Six repeat marks. Corners sit at 83 or 169 by 43 or 209. j 4
                                    // and 5 put repeat-side indices 0 and 1 at left 123, tops 43
                                    // and 209.
                                    if (Get<bool>("RepeatRegiMark"))
                                    {
                                        for (j = 0; j < 6; j++)
                                        {
                                            if (j < 4)
                                            {
                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                tmpLeft[i] = 83 + ((j % 2) * 86);
                                                tmpTop[i] = 43 + ((j / 2) * 166);
                                            }
                                            else
                                            {
                                                tmpRm[i] = _regi_mark_repeat_side[j - 4];
                                                tmpLeft[i] = 123;
                                                tmpTop[i] = 43 + ((j - 4) * 166);
                                            }
                                            i++;
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // nY 5 in two columns. Types "0" to "3" handle Templates "0" to "3" with a
                        // single portrait layout, whatever the rotation. Type "5" is not handled
                        // for this grid.
                        case 5:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                    switch (Get<string>("Templates"))
                                    {
                                        case "0":
                                        case "1":
                                        case "2":
                                        case "3":
                                            if (Get<bool>("CropRegiMark"))
                                            {
                                                if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                                {
                                                    // Five portrait crop images at left 88.5, tops 29,
                                                    // 69, 109, 149 and 189 (29 + j * 40); side 2 gets
                                                    // them only with CropPage on.
                                                    for (j = 0; j < 5; j++)
                                                    {
                                                        tmpRm[i] = Resource2x1_2upPort;
                                                        tmpLeft[i] = 88.5;
                                                        tmpTop[i] = 29 + (j * 40);
                                                        i++;
                                                    }
                                                }
                                            }
                                            // Positioning images at the same five tops: on side 1
                                            // without crop marks, on side 2 without CropPage.
                                            // Those conditions never hold together with the crop
                                            // gate on one side, so at most five of the two kinds
                                            // appear.
                                            if (Get<bool>("PositioningRegiMark"))
                                            {
                                                if (((nSide == 1) && (!Get<bool>("CropRegiMark"))) || ((nSide == 2) && (!Get<bool>("CropPage"))))
                                                {
                                                    for (j = 0; j < 5; j++)
                                                    {
                                                        tmpRm[i] = _regi_mark_2x1_port[3];
                                                        tmpLeft[i] = 88.5;
                                                        tmpTop[i] = 29 + (j * 40);
                                                        i++;
                                                    }
                                                }
                                            }
                                            // Five fold images at tops 29, 70, 111, 152 and 193
                                            // (step 41).
                                            if (Get<bool>("FoldRegiMark"))
                                            {
                                                for (j = 0; j < 5; j++)
                                                {
                                                    tmpRm[i] = _regi_mark_2x1_port[4];
                                                    tmpLeft[i] = 88.5;
                                                    tmpTop[i] = 29 + (j * 41);
                                                    i++;
                                                }
                                            }
                                            // Twelve repeat marks. Corners sit at left 83 or 172
                                            // (step 89) and top 23 or 229. j 4 to 7 put
                                            // repeat-side index 2 at left 83, tops 63, 103, 143
                                            // and 183; j 8 to 11 put the same index at left 169
                                            // and the same tops. At most 5 + 5 + 12 = 22 slots are
                                            // used here.
                                            if (Get<bool>("RepeatRegiMark"))
                                            {
                                                for (j = 0; j < 12; j++)
                                                {
                                                    if (j < 4)
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_corner[j];
                                                        tmpLeft[i] = 83 + ((j % 2) * 89);
                                                        tmpTop[i] = 23 + ((j / 2) * 206);
                                                    }
                                                    else if (j < 8)
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_side[2];
                                                        tmpLeft[i] = 83;
                                                        tmpTop[i] = 63 + ((j - 4) * 40);
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_side[2];
                                                        tmpLeft[i] = 169;
                                                        tmpTop[i] = 63 + ((j - 8) * 40);
                                                    }
                                                    i++;
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                // Fourteen slots. Corners sit at left 83 or 169, top 23 or 229. i
                                // 4 and 5 put indices 0 and 1 at left 123, tops 23 and 229. i 6 to
                                // 9 put index 2 at left 83, tops 63 to 183 in steps of 40. i 10 to
                                // 13 put index 3 at left 169, same tops.
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            for (i = 0; i < 14; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 83 + ((i % 2) * 86);
                                                    tmpTop[i] = 23 + ((i / 2) * 206);
                                                }
                                                else
                                                {
                                                    if (i < 6)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[j];
                                                        tmpLeft[i] = 123;
                                                        tmpTop[i] = 23 + (j * 206);
                                                    }
                                                    else if (i < 10)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[2];
                                                        tmpLeft[i] = 83;
                                                        tmpTop[i] = 63 + ((j - 2) * 40);
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[3];
                                                        tmpLeft[i] = 169;
                                                        tmpTop[i] = 63 + ((j - 6) * 40);
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                    }
                    break;
                // nX 3, three columns. Corner marks sit at lefts 63 and 189, and the two column
                // lines run at lefts 103 and 143.
                case 3:
                    switch (nY)
                    {
                        // nY 1, a row of three cells. Only types "4", "6", "7" and "5" are
                        // handled.
                        case 1:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            // Eight slots. Corners sit at left 63 or 189 (63 + (i
                                            // % 2) * 126) and top 103 or 149. i 4 and 5 put index
                                            // 0 at lefts 103 and 143, top 103, the upper ends of
                                            // the two column lines. i 6 and 7 put index 1 at the
                                            // same lefts (j - 2), top 149, the lower ends.
                                            for (i = 0; i < 8; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 63 + ((i % 2) * 126);
                                                    tmpTop[i] = 103 + ((i / 2) * 46);
                                                }
                                                else
                                                {
                                                    if (i < 6)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[0];
                                                        tmpLeft[i] = 103 + (j * 40);
                                                        tmpTop[i] = 103;
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[1];
                                                        tmpLeft[i] = 103 + ((j - 2) * 40);
                                                        tmpTop[i] = 149;
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Type "5", one row of three: one 3-up portrait crop image at (68,
                                // 109), under no side or CropPage test.
                                case "5":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        tmpRm[i] = Resource3x1_3upPort;
                                        tmpLeft[i] = 68;
                                        tmpTop[i] = 109;
                                        i++;
                                    }
                                    // The 3x1 portrait fold image (index 3) at the same spot,
                                    // appended after the crop image.
                                    if (Get<bool>("FoldRegiMark"))
                                    {
                                        tmpRm[i] = _regi_mark_3x1_port[3];
                                        tmpLeft[i] = 68;
                                        tmpTop[i] = 109;
                                        i++;
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // nY 2 with three columns. Types "0" to "3" handle Templates "0" to "3".
                        // Crop, positioning and fold images are landscape 2-up, one for each
                        // column at lefts 68, 108 and 148 (68 + j * 40), top 89.
                        case 2:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                    switch (Get<string>("Templates"))
                                    {
                                        case "0":
                                        case "1":
                                        case "2":
                                        case "3":
                                            if (Get<bool>("CropRegiMark"))
                                            {
                                                if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                                {
                                                    for (j = 0; j < 3; j++)
                                                    {
                                                        tmpRm[i] = Resource2x1_2upLand;
                                                        tmpLeft[i] = 68 + (j * 40);
                                                        tmpTop[i] = 89;
                                                        i++;
                                                    }
                                                }
                                            }
                                            // Positioning images: side 1 without crop marks, side
                                            // 2 whatever CropPage is. So side 2 with CropPage and
                                            // crop marks on shows both a crop and a positioning
                                            // image at each of the three lefts.
                                            if (Get<bool>("PositioningRegiMark"))
                                            {
                                                if (((nSide == 1) && (!Get<bool>("CropRegiMark"))) || (nSide == 2))
                                                {
                                                    for (j = 0; j < 3; j++)
                                                    {
                                                        tmpRm[i] = _regi_mark_2x1_land[3];
                                                        tmpLeft[i] = 68 + (j * 40);
                                                        tmpTop[i] = 89;
                                                        i++;
                                                    }
                                                }
                                            }
                                            // Fold images at lefts 68, 109 and 150 (step 41), top
                                            // 89.
                                            if (Get<bool>("FoldRegiMark"))
                                            {
                                                for (j = 0; j < 3; j++)
                                                {
                                                    tmpRm[i] = _regi_mark_2x1_land[4];
                                                    tmpLeft[i] = 68 + (j * 41);
                                                    tmpTop[i] = 89;
                                                    i++;
                                                }
                                            }
                                            // Eight repeat marks. Corners sit at top 83 or 169. j
                                            // 4 and 5 put repeat-side index 0 at lefts 103 and
                                            // 143, top 83; j 6 and 7 put index 1 at the same
                                            // lefts, top 169.
                                            if (Get<bool>("RepeatRegiMark"))
                                            {
                                                for (j = 0; j < 8; j++)
                                                {
                                                    if (j < 4)
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_corner[j];
                                                        tmpLeft[i] = 63 + ((j % 2) * 126);
                                                        tmpTop[i] = 83 + ((j / 2) * 86);
                                                    }
                                                    else if (j < 6)
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_side[0];
                                                        tmpLeft[i] = 103 + ((j - 4) * 40);
                                                        tmpTop[i] = 83;
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_side[1];
                                                        tmpLeft[i] = 103 + ((j - 6) * 40);
                                                        tmpTop[i] = 169;
                                                    }
                                                    i++;
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                // Ten slots. Corners sit at 63 or 189 by 83 or 169. i 4 and 5 put
                                // index 0 at lefts 103 and 143, top 83, and i 6 and 7 put index 1
                                // there at top 169. i 8 and 9 use j - 2, so with j at 4 and 5 they
                                // take indices 2 and 3 at lefts 63 and 189 (63 + (j - 4) * 126),
                                // top 123.
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            for (i = 0; i < 10; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 63 + ((i % 2) * 126);
                                                    tmpTop[i] = 83 + ((i / 2) * 86);
                                                }
                                                else
                                                {
                                                    if (i < 8)
                                                    {
                                                        if (i < 6)
                                                        {
                                                            tmpRm[i] = _regi_mark_side[0];
                                                            tmpLeft[i] = 103 + (j * 40);
                                                            tmpTop[i] = 83;
                                                        }
                                                        else
                                                        {
                                                            tmpRm[i] = _regi_mark_side[1];
                                                            tmpLeft[i] = 103 + ((j - 2) * 40);
                                                            tmpTop[i] = 169;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[j - 2];
                                                        tmpLeft[i] = 63 + ((j - 4) * 126);
                                                        tmpTop[i] = 123;
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Type "5", three by two: two 3-up portrait crop images at left
                                // 68, tops 89 and 129, with no side test.
                                case "5":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        for (j = 0; j < 2; j++)
                                        {
                                            tmpRm[i] = Resource3x1_3upPort;
                                            tmpLeft[i] = 68;
                                            tmpTop[i] = 89 + (j * 40);
                                            i++;
                                        }
                                    }

                                    // Fold images, 3x1 portrait index 3, at left 68, tops 89 and
                                    // 130 (step 41).
                                    if (Get<bool>("FoldRegiMark"))
                                    {
                                        for (j = 0; j < 2; j++)
                                        {
                                            tmpRm[i] = _regi_mark_3x1_port[3];
                                            tmpLeft[i] = 68;
                                            tmpTop[i] = 89 + (j * 41);
                                            i++;
                                        }
                                    }

                                    // Six repeat marks. Corners sit at 63 or 189 by 83 or 169. j 4
                                    // and 5 take repeat-side indices 2 and 3 (j - 2) at lefts 63
                                    // and 189, top 123, the ends of the row line.
                                    if (Get<bool>("RepeatRegiMark"))
                                    {
                                        for (j = 0; j < 6; j++)
                                        {
                                            if (j < 4)
                                            {
                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                tmpLeft[i] = 63 + ((j % 2) * 126);
                                                tmpTop[i] = 83 + ((j / 2) * 86);
                                            }
                                            else
                                            {
                                                tmpRm[i] = _regi_mark_repeat_side[j - 2];
                                                tmpLeft[i] = 63 + ((j - 4) * 126);
                                                tmpTop[i] = 123;
                                            }
                                            i++;
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // nY 3, a three by three grid. Only types "4", "6", "7" and "5" are
                        // handled; types "0" to "3" show no marks.
                        case 3:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            // Twelve slots. Corners sit at 63 or 189 on both axes.
                                            // i 4 and 5 put index 0 at lefts 103 and 143, top 63,
                                            // and i 6 and 7 put index 1 there at top 189. i 8 and
                                            // 9 put index 2 at left 63, tops 103 and 143 (j - 4),
                                            // and i 10 and 11 put index 3 at left 189, same tops
                                            // (j - 6).
                                            for (i = 0; i < 12; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 63 + ((i % 2) * 126);
                                                    tmpTop[i] = 63 + ((i / 2) * 126);
                                                }
                                                else
                                                {
                                                    if (i < 8)
                                                    {
                                                        if (i < 6)
                                                        {
                                                            tmpRm[i] = _regi_mark_side[0];
                                                            tmpLeft[i] = 103 + (j * 40);
                                                            tmpTop[i] = 63;
                                                        }
                                                        else
                                                        {
                                                            tmpRm[i] = _regi_mark_side[1];
                                                            tmpLeft[i] = 103 + ((j - 2) * 40);
                                                            tmpTop[i] = 189;
                                                        }
                                                    }
                                                    else if (i < 10)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[2];
                                                        tmpLeft[i] = 63;
                                                        tmpTop[i] = 103 + ((j - 4) * 40);
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[3];
                                                        tmpLeft[i] = 189;
                                                        tmpTop[i] = 103 + ((j - 6) * 40);
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                case "5":
                                    // Type "5" splits on rotation. At 90 degrees the 3-up portrait
                                    // image runs down one column at left 68. Otherwise the 3-up
                                    // landscape image runs across one row at top 68. Each form
                                    // then adds repeat marks on the edges that match it.
                                    if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.RIGHT)//RH
                                    {
                                        if (Get<bool>("CropRegiMark"))
                                        {
                                            // Portrait form: three crop images at left 68, tops
                                            // 69, 109 and 149, with no side test.
                                            for (j = 0; j < 3; j++)
                                            {
                                                tmpRm[i] = Resource3x1_3upPort;
                                                tmpLeft[i] = 68;
                                                tmpTop[i] = 69 + (j * 40);
                                                i++;
                                            }
                                        }
                                        // Fold images, 3x1 portrait index 3, at tops 69, 110 and
                                        // 151 (step 41).
                                        if (Get<bool>("FoldRegiMark"))
                                        {
                                            for (j = 0; j < 3; j++)
                                            {
                                                tmpRm[i] = _regi_mark_3x1_port[3];
                                                tmpLeft[i] = 68;
                                                tmpTop[i] = 69 + (j * 41);
                                                i++;
                                            }
                                        }
                                        // Eight repeat marks. Corners sit at 63 or 189 on both
                                        // axes. j 4 and 5 put repeat-side index 2 at left 63, tops
                                        // 103 and 143; j 6 and 7 put index 3 at left 189, same
                                        // tops.
                                        if (Get<bool>("RepeatRegiMark"))
                                        {
                                            for (j = 0; j < 8; j++)
                                            {
                                                if (j < 4)
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_corner[j];
                                                    tmpLeft[i] = 63 + ((j % 2) * 126);
                                                    tmpTop[i] = 63 + ((j / 2) * 126);
                                                }
                                                else if (j < 6)
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_side[2];
                                                    tmpLeft[i] = 63;
                                                    tmpTop[i] = 103 + ((j - 4) * 40);
                                                }
                                                else
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_side[3];
                                                    tmpLeft[i] = 189;
                                                    tmpTop[i] = 103 + ((j - 6) * 40);
                                                }
                                                i++;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Landscape form: three crop images at lefts 69, 109 and
                                        // 149, top 68, with no side test.
                                        if (Get<bool>("CropRegiMark"))
                                        {
                                            for (j = 0; j < 3; j++)
                                            {
                                                tmpRm[i] = Resource3x1_3upLand;
                                                tmpLeft[i] = 69 + (j * 40);
                                                tmpTop[i] = 68;
                                                i++;
                                            }
                                        }
                                        // Fold images, 3x1 landscape index 3, at lefts 69, 110 and
                                        // 151, top 68.
                                        if (Get<bool>("FoldRegiMark"))
                                        {
                                            for (j = 0; j < 3; j++)
                                            {
                                                tmpRm[i] = _regi_mark_3x1_land[3];
                                                tmpLeft[i] = 69 + (j * 41);
                                                tmpTop[i] = 68;
                                                i++;
                                            }
                                        }
                                        // Eight repeat marks with the same corners. j 4 and 5 put
                                        // repeat-side index 0 at lefts 103 and 143, top 63; j 6
                                        // and 7 put index 1 at the same lefts, top 189. The
                                        // rotated form marks the left and right edges instead.
                                        if (Get<bool>("RepeatRegiMark"))
                                        {
                                            for (j = 0; j < 8; j++)
                                            {
                                                if (j < 4)
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_corner[j];
                                                    tmpLeft[i] = 63 + ((j % 2) * 126);
                                                    tmpTop[i] = 63 + ((j / 2) * 126);
                                                }
                                                else if (j < 6)
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_side[0];
                                                    tmpLeft[i] = 103 + ((j - 4) * 40);
                                                    tmpTop[i] = 63;
                                                }
                                                else
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_side[1];
                                                    tmpLeft[i] = 103 + ((j - 6) * 40);
                                                    tmpTop[i] = 189;
                                                }
                                                i++;
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // nY 4 with three columns. Types "0" to "3" handle only Templates "0".
                        // Marks form a three by two set: j % 3 picks left 69, 109 or 149 and j / 3
                        // picks top 48 or 129, so j 4 is (109, 129). The float literals make each
                        // product a float, which converts exactly to these double values.
                        case 4:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                    switch (Get<string>("Templates"))
                                    {
                                        case "0":
                                            if (Get<bool>("CropRegiMark"))
                                            {
                                                if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                                {
                                                    for (j = 0; j < 6; j++)
                                                    {
                                                        tmpRm[i] = Resource2x1_2upLand;
                                                        tmpLeft[i] = 69 + ((j % 3) * 40.0f);
                                                        tmpTop[i] = 48 + ((j / 3) * 81.0f);
                                                        i++;
                                                    }
                                                }
                                            }
                                            // Positioning images on the same six spots: on side 1
                                            // without crop marks, on side 2 always.
                                            if (Get<bool>("PositioningRegiMark"))
                                            {
                                                if (((nSide == 1) && (!Get<bool>("CropRegiMark"))) || (nSide == 2))
                                                {
                                                    for (j = 0; j < 6; j++)
                                                    {
                                                        tmpRm[i] = _regi_mark_2x1_land[3];
                                                        tmpLeft[i] = 69 + ((j % 3) * 40.0f);
                                                        tmpTop[i] = 48 + ((j / 3) * 81.0f);
                                                        i++;
                                                    }
                                                }
                                            }
                                            // Fold images at lefts 69, 110 and 151 (step 41) by
                                            // tops 48 and 129.
                                            if (Get<bool>("FoldRegiMark"))
                                            {
                                                for (j = 0; j < 6; j++)
                                                {
                                                    tmpRm[i] = _regi_mark_2x1_land[4];
                                                    tmpLeft[i] = 69 + ((j % 3) * 41.0f);
                                                    tmpTop[i] = 48 + ((j / 3) * 81.0f);
                                                    i++;
                                                }
                                            }
                                            // Ten repeat marks. Corners sit at 63 or 189 by 43 or
                                            // 209. j 4 and 5 put repeat-side index 0 at lefts 103
                                            // and 143, top 43, and j 6 and 7 put index 1 there at
                                            // top 209. j 8 and 9 use j - 6, giving indices 2 and 3
                                            // at lefts 63 and 189, top 123.
                                            if (Get<bool>("RepeatRegiMark"))
                                            {
                                                for (j = 0; j < 10; j++)
                                                {
                                                    if (j < 4)
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_corner[j];
                                                        tmpLeft[i] = 63 + ((j % 2) * 126);
                                                        tmpTop[i] = 43 + ((j / 2) * 166);
                                                    }
                                                    else if (j < 8)
                                                    {
                                                        if (j < 6)
                                                        {
                                                            tmpRm[i] = _regi_mark_repeat_side[0];
                                                            tmpLeft[i] = 103 + ((j - 4) * 40);
                                                            tmpTop[i] = 43;
                                                        }
                                                        else
                                                        {
                                                            tmpRm[i] = _regi_mark_repeat_side[1];
                                                            tmpLeft[i] = 103 + ((j - 6) * 40);
                                                            tmpTop[i] = 209;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_side[j - 6];
                                                        tmpLeft[i] = 63 + ((j - 8) * 126);
                                                        tmpTop[i] = 123;
                                                    }
                                                    i++;
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                // Fourteen slots. Corners sit at 63 or 189 by 43 or 209. i 4 and 5
                                // put index 0 at lefts 103 and 143, top 43, and i 6 and 7 put
                                // index 1 at top 209. i 8 to 10 put index 2 at left 63, tops 83,
                                // 123 and 163 (j - 4); i 11 to 13 put index 3 at left 189, same
                                // tops (j - 7).
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            for (i = 0; i < 14; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 63 + ((i % 2) * 126);
                                                    tmpTop[i] = 43 + ((i / 2) * 166);
                                                }
                                                else
                                                {
                                                    if (i < 8)
                                                    {
                                                        if (i < 6)
                                                        {
                                                            tmpRm[i] = _regi_mark_side[0];
                                                            tmpLeft[i] = 103 + (j * 40);
                                                            tmpTop[i] = 43;
                                                        }
                                                        else
                                                        {
                                                            tmpRm[i] = _regi_mark_side[1];
                                                            tmpLeft[i] = 103 + ((j - 2) * 40);
                                                            tmpTop[i] = 209;
                                                        }
                                                    }
                                                    else if (i < 11)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[2];
                                                        tmpLeft[i] = 63;
                                                        tmpTop[i] = 83 + ((j - 4) * 40);
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[3];
                                                        tmpLeft[i] = 189;
                                                        tmpTop[i] = 83 + ((j - 7) * 40);
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Type "5" splits on rotation. At 90 degrees: four 3-up portrait
                                // crop images at left 68, tops 49, 89, 129 and 169, with no side
                                // test.
                                case "5":
                                    if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.RIGHT)//RH
                                    {
                                        if (Get<bool>("CropRegiMark"))
                                        {
                                            for (j = 0; j < 4; j++)
                                            {
                                                tmpRm[i] = Resource3x1_3upPort;
                                                tmpLeft[i] = 68;
                                                tmpTop[i] = 49 + (j * 40);
                                                i++;
                                            }
                                        }
                                        // Fold images, 3x1 portrait index 3, at tops 49, 90, 131
                                        // and 172.
                                        if (Get<bool>("FoldRegiMark"))
                                        {
                                            for (j = 0; j < 4; j++)
                                            {
                                                tmpRm[i] = _regi_mark_3x1_port[3];
                                                tmpLeft[i] = 68;
                                                tmpTop[i] = 49 + (j * 41);
                                                i++;
                                            }
                                        }
                                        // Ten repeat marks. Corners sit at 63 or 189 by 43 or 209.
                                        // Then repeat-side index 2 goes at left 63 for j 4 to 6
                                        // and index 3 at left 189 for j 7 to 9, at tops 83, 123
                                        // and 163.
                                        if (Get<bool>("RepeatRegiMark"))
                                        {
                                            for (j = 0; j < 10; j++)
                                            {
                                                if (j < 4)
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_corner[j];
                                                    tmpLeft[i] = 63 + ((j % 2) * 126);
                                                    tmpTop[i] = 43 + ((j / 2) * 166);
                                                }
                                                else if (j < 7)
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_side[2];
                                                    tmpLeft[i] = 63;
                                                    tmpTop[i] = 83 + ((j - 4) * 40);
                                                }
                                                else
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_side[3];
                                                    tmpLeft[i] = 189;
                                                    tmpTop[i] = 83 + ((j - 7) * 40);
                                                }
                                                i++;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Without rotation the 4-up landscape image is used: three
                                        // crop images at lefts 69, 109 and 149, top 47.5.
                                        if (Get<bool>("CropRegiMark"))
                                        {
                                            for (j = 0; j < 3; j++)
                                            {
                                                tmpRm[i] = Resource4x1_4upLand;
                                                tmpLeft[i] = 69 + (j * 40);
                                                tmpTop[i] = 47.5;
                                                i++;
                                            }
                                        }
                                        // Fold images, 4x1 landscape index 3, at lefts 69, 110 and
                                        // 151, top 47.5.
                                        if (Get<bool>("FoldRegiMark"))
                                        {
                                            for (j = 0; j < 3; j++)
                                            {
                                                tmpRm[i] = _regi_mark_4x1_land[3];
                                                tmpLeft[i] = 69 + (j * 41);
                                                tmpTop[i] = 47.5;
                                                i++;
                                            }
                                        }
                                        // Eight repeat marks: the corners, then repeat-side index
                                        // 0 at lefts 103 and 143, top 43, and index 1 at the same
                                        // lefts, top 209.
                                        if (Get<bool>("RepeatRegiMark"))
                                        {
                                            for (j = 0; j < 8; j++)
                                            {
                                                if (j < 4)
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_corner[j];
                                                    tmpLeft[i] = 63 + ((j % 2) * 126);
                                                    tmpTop[i] = 43 + ((j / 2) * 166);
                                                }
                                                else if (j < 6)
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_side[0];
                                                    tmpLeft[i] = 103 + ((j - 4) * 40);
                                                    tmpTop[i] = 43;
                                                }
                                                else
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_side[1];
                                                    tmpLeft[i] = 103 + ((j - 6) * 40);
                                                    tmpTop[i] = 209;
                                                }
                                                i++;
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // nY 5 with three columns. Only types "4", "6", "7" and "5" are handled.
                        case 5:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            // Sixteen slots. Corners sit at 63 or 189 by 23 or
                                            // 229. i 4 and 5 put index 0 at lefts 103 and 143, top
                                            // 23, and i 6 and 7 put index 1 there at top 229. i 8
                                            // to 11 put index 2 at left 63, tops 63, 103, 143 and
                                            // 183 (j - 4); i 12 to 15 put index 3 at left 189,
                                            // same tops (j - 8).
                                            for (i = 0; i < 16; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 63 + ((i % 2) * 126);
                                                    tmpTop[i] = 23 + ((i / 2) * 206);
                                                }
                                                else
                                                {
                                                    if (i < 8)
                                                    {
                                                        if (i < 6)
                                                        {
                                                            tmpRm[i] = _regi_mark_side[0];
                                                            tmpLeft[i] = 103 + (j * 40);
                                                            tmpTop[i] = 23;
                                                        }
                                                        else
                                                        {
                                                            tmpRm[i] = _regi_mark_side[1];
                                                            tmpLeft[i] = 103 + ((j - 2) * 40);
                                                            tmpTop[i] = 229;
                                                        }
                                                    }
                                                    else if (i < 12)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[2];
                                                        tmpLeft[i] = 63;
                                                        tmpTop[i] = 63 + ((j - 4) * 40);
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[3];
                                                        tmpLeft[i] = 189;
                                                        tmpTop[i] = 63 + ((j - 8) * 40);
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Type "5", three by five: five 3-up portrait crop images at left
                                // 68, tops 29 to 189 in steps of 40. Rotation is not read for this
                                // grid.
                                case "5":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        for (j = 0; j < 5; j++)
                                        {
                                            tmpRm[i] = Resource3x1_3upPort;
                                            tmpLeft[i] = 68;
                                            tmpTop[i] = 29 + (j * 40);
                                            i++;
                                        }
                                    }

                                    // Fold images, 3x1 portrait index 3, at tops 29, 70, 111, 152
                                    // and 193 (step 41).
                                    if (Get<bool>("FoldRegiMark"))
                                    {
                                        for (j = 0; j < 5; j++)
                                        {
                                            tmpRm[i] = _regi_mark_3x1_port[3];
                                            tmpLeft[i] = 68;
                                            tmpTop[i] = 29 + (j * 41);
                                            i++;
                                        }
                                    }

                                    // Twelve repeat marks. Corners sit at 63 or 189 by 23 or 229.
                                    // Repeat-side index 2 goes at left 63 for j 4 to 7 and index 3
                                    // at left 189 for j 8 to 11, at tops 63, 103, 143 and 183.
                                    if (Get<bool>("RepeatRegiMark"))
                                    {
                                        for (j = 0; j < 12; j++)
                                        {
                                            if (j < 4)
                                            {
                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                tmpLeft[i] = 63 + ((j % 2) * 126);
                                                tmpTop[i] = 23 + ((j / 2) * 206);
                                            }
                                            else if (j < 8)
                                            {
                                                tmpRm[i] = _regi_mark_repeat_side[2];
                                                tmpLeft[i] = 63;
                                                tmpTop[i] = 63 + ((j - 4) * 40);
                                            }
                                            else
                                            {
                                                tmpRm[i] = _regi_mark_repeat_side[3];
                                                tmpLeft[i] = 189;
                                                tmpTop[i] = 63 + ((j - 8) * 40);
                                            }
                                            i++;
                                        }
                                    }
                                    break;

                                default:
                                    break;
                            }
                            break;
                    }
                    break;
                // nX 4, four columns. Corner marks sit at lefts 43 and 209, and the three column
                // lines run at lefts 83, 123 and 163.
                case 4:
                    switch (nY)
                    {
                        // nY 1, a row of four. Types "0" to "3" handle only Templates "0"; types
                        // "4", "6", "7" and "5" are handled for every template.
                        case 1:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                    switch (Get<string>("Templates"))
                                    {
                                        case "0":
                                            if (Get<bool>("CropRegiMark"))
                                            {
                                                // Two portrait crop images at lefts 48 and 129 (48 +
                                                // j * 81), top 109, one for each pair of columns,
                                                // under the usual side gate.
                                                if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                                {
                                                    for (j = 0; j < 2; j++)
                                                    {
                                                        tmpRm[i] = Resource2x1_2upPort;
                                                        tmpLeft[i] = 48 + (j * 81.0f);
                                                        tmpTop[i] = 109;
                                                        i++;
                                                    }
                                                }
                                            }

                                            // Positioning images: the usual side condition
                                            // applies, and in addition CropPage must be off. On
                                            // side 1 with crop marks off and CropPage on, no
                                            // positioning images appear here, unlike most other
                                            // grids.
                                            if (Get<bool>("PositioningRegiMark"))
                                            {
                                                if (((nSide == 1) && (!Get<bool>("CropRegiMark"))) || (nSide == 2))
                                                {
                                                    if (!(Get<bool>("CropPage")))
                                                    {
                                                        for (j = 0; j < 2; j++)
                                                        {
                                                            tmpRm[i] = _regi_mark_2x1_port[3];
                                                            tmpLeft[i] = 48 + (j * 81.0f);
                                                            tmpTop[i] = 109;
                                                            i++;
                                                        }
                                                    }
                                                }
                                            }

                                            // Fold images, portrait 2x1 index 4, at lefts 48 and
                                            // 129, top 109, on both sides.
                                            if (Get<bool>("FoldRegiMark"))
                                            {
                                                for (j = 0; j < 2; j++)
                                                {
                                                    tmpRm[i] = _regi_mark_2x1_port[4];
                                                    tmpLeft[i] = 48 + (j * 81.0f);
                                                    tmpTop[i] = 109;
                                                    i++;
                                                }
                                            }

                                            // Six repeat marks. Corners sit at left 43 or 209 (43
                                            // + (j % 2) * 166) and top 103 or 149. j 4 and 5 put
                                            // repeat-side indices 0 and 1 at left 123, tops 103
                                            // and 149.
                                            if (Get<bool>("RepeatRegiMark"))
                                            {
                                                for (j = 0; j < 6; j++)
                                                {
                                                    if (j < 4)
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_corner[j];
                                                        tmpLeft[i] = 43 + ((j % 2) * 166);
                                                        tmpTop[i] = 103 + ((j / 2) * 46);
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_side[j - 4];
                                                        tmpLeft[i] = 123;
                                                        tmpTop[i] = 103 + ((j - 4) * 46);
                                                    }
                                                    i++;
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                // Ten slots. Corners sit at 43 or 209 by 103 or 149. i 4 to 6 put
                                // index 0 at lefts 83, 123 and 163 (83 + j * 40), top 103, the
                                // upper ends of the three column lines. i 7 to 9 put index 1 at
                                // the same lefts (j - 3), top 149.
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            for (i = 0; i < 10; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 43 + ((i % 2) * 166);
                                                    tmpTop[i] = 103 + ((i / 2) * 46);
                                                }
                                                else
                                                {
                                                    if (i < 7)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[0];
                                                        tmpLeft[i] = 83 + (j * 40);
                                                        tmpTop[i] = 103;
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[1];
                                                        tmpLeft[i] = 83 + ((j - 3) * 40);
                                                        tmpTop[i] = 149;
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Type "5", row of four: the crop image is written to slot 0
                                // directly and the cursor is then advanced. This is the first
                                // write of the branch, so the cursor is 0 and the result is the
                                // same as appending.
                                case "5":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        tmpRm[0] = Resource4x1_4upPort;
                                        tmpLeft[0] = 48;
                                        tmpTop[0] = 109;
                                        i++;
                                    }

                                    // Fold image, 4x1 portrait index 3, at (48, 109), in the next
                                    // free slot: slot 1 when the crop image was written, otherwise
                                    // slot 0.
                                    if (Get<bool>("FoldRegiMark"))
                                    {
                                        tmpRm[i] = _regi_mark_4x1_port[3];
                                        tmpLeft[i] = 48;
                                        tmpTop[i] = 109;
                                        i++;
                                    }

                                    // Four repeat corners at 43 or 209 by 103 or 149, appended
                                    // after the crop and fold images.
                                    if (Get<bool>("RepeatRegiMark"))
                                    {
                                        for (j = 0; j < 4; j++)
                                        {
                                            tmpRm[i] = _regi_mark_repeat_corner[j];
                                            tmpLeft[i] = 43 + ((j % 2) * 166);
                                            tmpTop[i] = 103 + ((j / 2) * 46);
                                            i++;
                                        }
                                    }
                                    break;

                                default:
                                    break;
                            }
                            break;
                        // nY 2 with four columns. Types "0" to "3" handle Templates "0", "1" and
                        // "2", split on rotation. The portrait layout marks a two by two set,
                        // lefts 48 and 129 by tops 89 and 129. The landscape layout marks four
                        // lefts, 49, 89, 129 and 169, at top 88.5.
                        case 2:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                    switch (Get<string>("Templates"))
                                    {
                                        case "0":
                                        case "1":
                                        case "2":
                                            if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.RIGHT)//RH
                                            {
                                                // Crop images on the portrait layout. With CropPage
                                                // on, this loop has no side test, so any side gets
                                                // all four spots: j below 2 on row 89 and the rest
                                                // on row 129. With CropPage off, only side 1 gets
                                                // any: Templates "1" keeps the row-129 pair,
                                                // Templates "2" only (129, 129), and Templates "0"
                                                // all four.
                                                if (Get<bool>("CropRegiMark"))
                                                {
                                                    if (Get<bool>("CropPage"))
                                                    {
                                                        for (j = 0; j < 4; j++)
                                                        {
                                                            tmpRm[i] = Resource2x1_2upPort;
                                                            if (j < 2)
                                                            {
                                                                tmpLeft[i] = 48 + (j * 81);
                                                                tmpTop[i] = 89;
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = Resource2x1_2upPort;
                                                                tmpLeft[i] = 48 + ((j - 2) * 81);
                                                                tmpTop[i] = 129;
                                                            }
                                                            i++;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        for (j = 0; j < 4; j++)
                                                        {
                                                            if (nSide == 1)
                                                            {
                                                                if (Get<string>("Templates") == "1")
                                                                {
                                                                    if (j >= 2)
                                                                    {
                                                                        tmpLeft[i] = 48 + ((j - 2) * 81);
                                                                        tmpRm[i] = Resource2x1_2upPort;
                                                                        tmpTop[i] = 129;
                                                                        i++;
                                                                    }
                                                                }
                                                                else if (Get<string>("Templates") == "2")
                                                                {
                                                                    if (j == 3)
                                                                    {
                                                                        tmpLeft[i] = 48 + ((j - 2) * 81);
                                                                        tmpRm[i] = Resource2x1_2upPort;
                                                                        tmpTop[i] = 129;
                                                                        i++;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    tmpRm[i] = Resource2x1_2upPort;
                                                                    if (j < 2)
                                                                    {
                                                                        tmpLeft[i] = 48 + (j * 81);
                                                                        tmpTop[i] = 89;
                                                                    }
                                                                    else
                                                                    {
                                                                        tmpRm[i] = Resource2x1_2upPort;
                                                                        tmpLeft[i] = 48 + ((j - 2) * 81);
                                                                        tmpTop[i] = 129;
                                                                    }
                                                                    i++;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }

                                                // Positioning images on the portrait layout, none
                                                // with CropPage on. Top row (j 0, 1): side 1 with
                                                // Templates "1" or "2" always, with "0" only without
                                                // crop marks, and side 2 always. Row 129: side 1
                                                // with "2" gets both without crop marks, otherwise
                                                // only (48, 129); side 1 with other templates gets
                                                // both only without crop marks; side 2 gets both.
                                                // Example, Templates "1", side 1, crop on: crop
                                                // takes row 129 and positioning the top row.
                                                if (Get<bool>("PositioningRegiMark"))
                                                {
                                                    for (j = 0; j < 4; j++)
                                                    {
                                                        if (Get<bool>("CropPage"))
                                                        {
                                                            continue;
                                                        }
                                                        if (j < 2)
                                                        {
                                                            if ((nSide == 1 && Get<string>("Templates") != "0") || ((nSide == 1 && !(Get<bool>("CropRegiMark"))) || (nSide == 2)))
                                                            {
                                                                tmpRm[i] = _regi_mark_2x1_port[3];
                                                                tmpLeft[i] = 48 + (j * 81);
                                                                tmpTop[i] = 89;
                                                                i++;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (nSide == 1)
                                                            {
                                                                if (Get<string>("Templates") == "2")
                                                                {
                                                                    if (!(Get<bool>("CropRegiMark")))
                                                                    {
                                                                        tmpRm[i] = _regi_mark_2x1_port[3];
                                                                        tmpLeft[i] = 48 + ((j - 2) * 81);
                                                                        tmpTop[i] = 129;
                                                                        i++;
                                                                    }
                                                                    else if (j == 2)
                                                                    {
                                                                        tmpRm[i] = _regi_mark_2x1_port[3];
                                                                        tmpLeft[i] = 48 + ((j - 2) * 81);
                                                                        tmpTop[i] = 129;
                                                                        i++;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (!(Get<bool>("CropRegiMark")))
                                                                    {
                                                                        tmpRm[i] = _regi_mark_2x1_port[3];
                                                                        tmpLeft[i] = 48 + ((j - 2) * 81);
                                                                        tmpTop[i] = 129;
                                                                        i++;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = _regi_mark_2x1_port[3];
                                                                tmpLeft[i] = 48 + ((j - 2) * 81);
                                                                tmpTop[i] = 129;
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                }

                                                // Fold images by template. "1" gives two of fold
                                                // index 0 at lefts 48 and 129, top 88.5. "2" gives
                                                // one of fold index 1 at (48, 88.5). "0" gives four
                                                // portrait 2x1 index 4 images at lefts 48 and 129 by
                                                // tops 89 and 129.
                                                if (Get<bool>("FoldRegiMark"))
                                                {
                                                    if (Get<string>("Templates") == "1")
                                                    {
                                                        for (j = 0; j < 2; j++)
                                                        {
                                                            tmpRm[i] = _regi_mark_fold[0];
                                                            tmpLeft[i] = 48 + (j * 81);
                                                            tmpTop[i] = 88.5;
                                                            i++;
                                                        }
                                                    }
                                                    else if (Get<string>("Templates") == "2")
                                                    {
                                                        tmpRm[i] = _regi_mark_fold[1];
                                                        tmpLeft[i] = 48;
                                                        tmpTop[i] = 88.5;
                                                        i++;
                                                    }
                                                    else
                                                    {
                                                        for (j = 0; j < 4; j++)
                                                        {
                                                            if (j < 2)
                                                            {
                                                                tmpRm[i] = _regi_mark_2x1_port[4];
                                                                tmpLeft[i] = 48 + (j * 81);
                                                                tmpTop[i] = 89;
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = _regi_mark_2x1_port[4];
                                                                tmpLeft[i] = 48 + ((j - 2) * 81);
                                                                tmpTop[i] = 129;
                                                            }
                                                            i++;
                                                        }
                                                    }
                                                }

                                                // Repeat marks by template. "0" gives eight: corners
                                                // at 43 or 209 by 83 or 169, repeat-side 0 and 1 at
                                                // left 123 with tops 83 and 169, then 2 and 3 at
                                                // lefts 43 and 209 with top 123. "1" gives six: the
                                                // corners plus 0 and 1 at left 123. "2" gives the
                                                // four corners only.
                                                if (Get<bool>("RepeatRegiMark"))
                                                {
                                                    if (Get<string>("Templates") == "0")
                                                    {
                                                        for (j = 0; j < 8; j++)
                                                        {
                                                            if (j < 4)
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                                tmpLeft[i] = 43 + ((j % 2) * 166);
                                                                tmpTop[i] = 83 + ((j / 2) * 86);
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_side[j - 4];
                                                                if (j < 6)
                                                                {
                                                                    tmpLeft[i] = 123;
                                                                    tmpTop[i] = 83 + ((j - 4) * 86);
                                                                }
                                                                else
                                                                {
                                                                    tmpLeft[i] = 43 + ((j - 6) * 166);
                                                                    tmpTop[i] = 123;
                                                                }
                                                            }
                                                            i++;
                                                        }
                                                    }
                                                    else if (Get<string>("Templates") == "1")
                                                    {
                                                        for (j = 0; j < 6; j++)
                                                        {
                                                            if (j < 4)
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                                tmpLeft[i] = 43 + ((j % 2) * 166);
                                                                tmpTop[i] = 83 + ((j / 2) * 86);
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_side[j - 4];
                                                                tmpLeft[i] = 123;
                                                                tmpTop[i] = 83 + ((j - 4) * 86);
                                                            }
                                                            i++;
                                                        }
                                                    }
                                                    else if (Get<string>("Templates") == "2")
                                                    {
                                                        for (j = 0; j < 4; j++)
                                                        {
                                                            tmpRm[i] = _regi_mark_repeat_corner[j];
                                                            tmpLeft[i] = 43 + ((j % 2) * 166);
                                                            tmpTop[i] = 83 + ((j / 2) * 86);
                                                            i++;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Crop images on the landscape layout: four at lefts
                                                // 49, 89, 129 and 169 (49 + j * 40.0f), top 88.5,
                                                // under the usual side gate. With Templates "1" and
                                                // CropPage off, only even j, lefts 49 and 129, are
                                                // drawn.
                                                if (Get<bool>("CropRegiMark"))
                                                {
                                                    if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                                    {
                                                        for (j = 0; j < 4; j++)
                                                        {
                                                            if (Get<string>("Templates") == "1" && !(Get<bool>("CropPage")))
                                                            {
                                                                if ((j % 2) == 0)
                                                                {
                                                                    tmpRm[i] = Resource2x1_2upLand;
                                                                    tmpLeft[i] = 49 + (j * 40.0f);
                                                                    tmpTop[i] = 88.5;
                                                                    i++;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = Resource2x1_2upLand;
                                                                tmpLeft[i] = 49 + (j * 40.0f);
                                                                tmpTop[i] = 88.5;
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                }

                                                // Positioning images on the landscape layout at the
                                                // same four lefts. Side 1 with Templates "1": all
                                                // four without crop marks, otherwise odd j with
                                                // CropPage off. Side 1 with other templates: all
                                                // four, only without crop marks. Side 2: all four
                                                // with CropPage off.
                                                if (Get<bool>("PositioningRegiMark"))
                                                {
                                                    for (j = 0; j < 4; j++)
                                                    {
                                                        if (nSide == 1)
                                                        {
                                                            if (Get<string>("Templates") == "1")
                                                            {
                                                                if (!(Get<bool>("CropRegiMark")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_land[3];
                                                                    tmpLeft[i] = 49 + (j * 40.0f);
                                                                    tmpTop[i] = 88.5;
                                                                    i++;
                                                                }
                                                                else if ((j % 2) != 0 && !(Get<bool>("CropPage")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_land[3];
                                                                    tmpLeft[i] = 49 + (j * 40.0f);
                                                                    tmpTop[i] = 88.5;
                                                                    i++;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (!(Get<bool>("CropRegiMark")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_land[3];
                                                                    tmpLeft[i] = 49 + (j * 40.0f);
                                                                    tmpTop[i] = 88.5;
                                                                    i++;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (!(Get<bool>("CropPage")))
                                                            {
                                                                tmpRm[i] = _regi_mark_2x1_land[3];
                                                                tmpLeft[i] = 49 + (j * 40.0f);
                                                                tmpTop[i] = 88.5;
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                }

                                                // Fold images. Templates "1" gives two of fold index
                                                // 2 at lefts 48 and 129, top 88.5. Other templates
                                                // give four landscape 2x1 index 4 images at lefts
                                                // 49, 90, 131 and 172 (step 41). The landscape
                                                // layout adds no repeat marks for this grid.
                                                if (Get<bool>("FoldRegiMark"))
                                                {
                                                    if (Get<string>("Templates") == "1")
                                                    {
                                                        for (j = 0; j < 2; j++)
                                                        {
                                                            tmpRm[i] = _regi_mark_fold[2];
                                                            tmpLeft[i] = 48 + (j * 81.0f);
                                                            tmpTop[i] = 88.5;
                                                            i++;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        for (j = 0; j < 4; j++)
                                                        {
                                                            tmpRm[i] = _regi_mark_2x1_land[4];
                                                            tmpLeft[i] = 49 + (j * 41.0f);
                                                            tmpTop[i] = 88.5;
                                                            i++;
                                                        }
                                                    }
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                // Twelve slots. Corners sit at 43 or 209 by 83 or 169. i 4 to 6
                                // put index 0 at lefts 83, 123 and 163, top 83, and i 7 to 9 put
                                // index 1 there at top 169. i 10 and 11 use j - 4, so j 6 and 7
                                // give indices 2 and 3 at lefts 43 and 209 (43 + (j - 6) * 166),
                                // top 123.
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            for (i = 0; i < 12; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 43 + ((i % 2) * 166);
                                                    tmpTop[i] = 83 + ((i / 2) * 86);
                                                }
                                                else
                                                {
                                                    if (i < 10)
                                                    {
                                                        if (i < 7)
                                                        {
                                                            tmpRm[i] = _regi_mark_side[0];
                                                            tmpLeft[i] = 83 + (j * 40);
                                                            tmpTop[i] = 83;
                                                        }
                                                        else
                                                        {
                                                            tmpRm[i] = _regi_mark_side[1];
                                                            tmpLeft[i] = 83 + ((j - 3) * 40);
                                                            tmpTop[i] = 169;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[j - 4];
                                                        tmpLeft[i] = 43 + ((j - 6) * 166);
                                                        tmpTop[i] = 123;
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Type "5", four by two: two 4-up portrait crop images at left 48,
                                // tops 89 and 129, with no side test.
                                case "5":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        for (j = 0; j < 2; j++)
                                        {
                                            tmpRm[i] = Resource4x1_4upPort;
                                            tmpLeft[i] = 48;
                                            tmpTop[i] = 89 + (j * 40);
                                            i++;
                                        }
                                    }

                                    // Fold images, 4x1 portrait index 3, at left 48, tops 89 and
                                    // 130 (step 41).
                                    if (Get<bool>("FoldRegiMark"))
                                    {
                                        for (j = 0; j < 2; j++)
                                        {
                                            tmpRm[i] = _regi_mark_4x1_port[3];
                                            tmpLeft[i] = 48.0f;
                                            tmpTop[i] = 89 + (j * 41);
                                            i++;
                                        }
                                    }

                                    if (Get<bool>("RepeatRegiMark"))
                                    {
                                        for (j = 0; j < 6; j++)
                                        {
                                            if (j < 4)
                                            {
                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                tmpLeft[i] = 43 + ((j % 2) * 166);
                                                tmpTop[i] = 83 + ((j / 2) * 86);
                                            }
                                            else
                                            {
                                                tmpRm[i] = _regi_mark_repeat_side[j - 2];
                                                tmpLeft[i] = 43 + ((j - 4) * 166);
                                                tmpTop[i] = 123;
                                            }
                                            i++;
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // nY 3 with four columns. Types "0" to "3" handle only Templates "0".
                        // Marks form a two by three set: j % 2 picks left 48 or 129 and j / 2
                        // picks top 69, 109 or 149, so j 5 is (129, 149).
                        case 3:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                    switch (Get<string>("Templates"))
                                    {
                                        case "0":
                                            if (Get<bool>("CropRegiMark"))
                                            {
                                                if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                                {
                                                    for (j = 0; j < 6; j++)
                                                    {
                                                        tmpRm[i] = Resource2x1_2upPort;
                                                        tmpLeft[i] = 48 + ((j % 2) * 81.0f);
                                                        tmpTop[i] = 69 + ((j / 2) * 40.0f);
                                                        i++;
                                                    }
                                                }
                                            }

                                            // Positioning images on the same six spots: the usual
                                            // side condition applies, plus CropPage off.
                                            if (Get<bool>("PositioningRegiMark"))
                                            {
                                                if (((nSide == 1) && (!Get<bool>("CropRegiMark"))) || (nSide == 2))
                                                {
                                                    if (!(Get<bool>("CropPage")))
                                                    {
                                                        for (j = 0; j < 6; j++)
                                                        {
                                                            tmpRm[i] = _regi_mark_2x1_port[3];
                                                            tmpLeft[i] = 48 + ((j % 2) * 81.0f);
                                                            tmpTop[i] = 69 + ((j / 2) * 40.0f);
                                                            i++;
                                                        }
                                                    }
                                                }
                                            }

                                            // Fold images at lefts 48 and 129 by tops 69, 110 and
                                            // 151 (step 41 on the top).
                                            if (Get<bool>("FoldRegiMark"))
                                            {
                                                for (j = 0; j < 6; j++)
                                                {
                                                    tmpRm[i] = _regi_mark_2x1_port[4];
                                                    tmpLeft[i] = 48 + ((j % 2) * 81.0f);
                                                    tmpTop[i] = 69 + ((j / 2) * 41.0f);
                                                    i++;
                                                }
                                            }
                                            // Ten repeat marks; each branch of the loop advances i
                                            // exactly once. Corners sit at 43 or 209 by 63 or 189.
                                            // j 4 and 5 put repeat-side 0 and 1 (j - 4) at left
                                            // 123, tops 63 and 189. j 6 and 7 put index 2 at left
                                            // 43, tops 103 and 143, and j 8 and 9 put index 3 at
                                            // left 209, same tops.
                                            if (Get<bool>("RepeatRegiMark"))
                                            {
                                                for (j = 0; j < 10; j++)
                                                {
                                                    if (j < 4)
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_corner[j];
                                                        tmpLeft[i] = 43 + ((j % 2) * 166);
                                                        tmpTop[i] = 63 + ((j / 2) * 126);
                                                        i++;
                                                    }
                                                    else
                                                    {
                                                        if (j < 6)
                                                        {
                                                            tmpRm[i] = _regi_mark_repeat_side[j - 4];
                                                            tmpLeft[i] = 123;
                                                            tmpTop[i] = 63 + ((j - 4) * 126);
                                                        }
                                                        else if (j < 8)
                                                        {
                                                            tmpRm[i] = _regi_mark_repeat_side[2];
                                                            tmpLeft[i] = 43;
                                                            tmpTop[i] = 103 + ((j - 6) * 40);
                                                        }
                                                        else
                                                        {
                                                            tmpRm[i] = _regi_mark_repeat_side[3];
                                                            tmpLeft[i] = 209;
                                                            tmpTop[i] = 103 + ((j - 8) * 40);
                                                        }
                                                        i++;
                                                    }
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                // Fourteen slots. Corners sit at 43 or 209 by 63 or 189. i 4 to 6
                                // put index 0 at lefts 83, 123 and 163, top 63, and i 7 to 9 put
                                // index 1 there at top 189. i 10 and 11 put index 2 at left 43,
                                // tops 103 and 143 (j - 6); i 12 and 13 put index 3 at left 209,
                                // same tops (j - 8).
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            for (i = 0; i < 14; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 43 + ((i % 2) * 166);
                                                    tmpTop[i] = 63 + ((i / 2) * 126);
                                                }
                                                else
                                                {
                                                    if (i < 10)
                                                    {
                                                        if (i < 7)
                                                        {
                                                            tmpRm[i] = _regi_mark_side[0];
                                                            tmpLeft[i] = 83 + (j * 40);
                                                            tmpTop[i] = 63;
                                                        }
                                                        else
                                                        {
                                                            tmpRm[i] = _regi_mark_side[1];
                                                            tmpLeft[i] = 83 + ((j - 3) * 40);
                                                            tmpTop[i] = 189;
                                                        }
                                                    }
                                                    else if (i < 12)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[2];
                                                        tmpLeft[i] = 43;
                                                        tmpTop[i] = 103 + ((j - 6) * 40);
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[3];
                                                        tmpLeft[i] = 209;
                                                        tmpTop[i] = 103 + ((j - 8) * 40);
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Type "5" splits on rotation. At 90 degrees: three 4-up portrait
                                // crop images at left 48, tops 69, 109 and 149, with no side test.
                                case "5":
                                    if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.RIGHT)//RH
                                    {
                                        if (Get<bool>("CropRegiMark"))
                                        {
                                            for (j = 0; j < 3; j++)
                                            {
                                                tmpRm[i] = Resource4x1_4upPort;
                                                tmpLeft[i] = 48;
                                                tmpTop[i] = 69 + (j * 40);
                                                i++;
                                            }
                                        }
                                        // Fold images, 4x1 portrait index 3, at left 48, tops 69,
                                        // 110 and 151.
                                        if (Get<bool>("FoldRegiMark"))
                                        {
                                            for (j = 0; j < 3; j++)
                                            {
                                                tmpRm[i] = _regi_mark_4x1_port[3];
                                                tmpLeft[i] = 48;
                                                tmpTop[i] = 69 + (j * 41);
                                                i++;
                                            }
                                        }
                                        if (Get<bool>("RepeatRegiMark"))
                                        {
                                            for (j = 0; j < 8; j++)
                                            {
                                                if (j < 4)
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_corner[j];
                                                    tmpLeft[i] = 43 + ((j % 2) * 166);
                                                    tmpTop[i] = 63 + ((j / 2) * 126);
                                                }
                                                else if (j < 6)
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_side[2];
                                                    tmpLeft[i] = 43;
                                                    tmpTop[i] = 103 + ((j - 4) * 40);
                                                }
                                                else
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_side[3];
                                                    tmpLeft[i] = 209;
                                                    tmpTop[i] = 103 + ((j - 6) * 40);
                                                }
                                                i++;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Without rotation the 3-up landscape image is used: four
                                        // crop images at lefts 49, 89, 129 and 169, top 68.
                                        if (Get<bool>("CropRegiMark"))
                                        {
                                            for (j = 0; j < 4; j++)
                                            {
                                                tmpRm[i] = Resource3x1_3upLand;
                                                tmpLeft[i] = 49 + (j * 40);
                                                tmpTop[i] = 68;
                                                i++;
                                            }
                                        }
                                        // Fold images, 3x1 landscape index 3, at lefts 49, 90, 131
                                        // and 172, top 68.
                                        if (Get<bool>("FoldRegiMark"))
                                        {
                                            for (j = 0; j < 4; j++)
                                            {
                                                tmpRm[i] = _regi_mark_3x1_land[3];
                                                tmpLeft[i] = 49 + (j * 41);
                                                tmpTop[i] = 68;
                                                i++;
                                            }
                                        }
                                        // Ten repeat marks. Corners sit at 43 or 209 by 63 or 189.
                                        // j 4 to 6 put repeat-side index 0 at lefts 83, 123 and
                                        // 163, top 63; j 7 to 9 put index 1 at the same lefts, top
                                        // 189.
                                        if (Get<bool>("RepeatRegiMark"))
                                        {
                                            for (j = 0; j < 10; j++)
                                            {
                                                if (j < 4)
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_corner[j];
                                                    tmpLeft[i] = 43 + ((j % 2) * 166);
                                                    tmpTop[i] = 63 + ((j / 2) * 126);
                                                }
                                                else if (j < 7)
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_side[0];
                                                    tmpLeft[i] = 83 + ((j - 4) * 40);
                                                    tmpTop[i] = 63;
                                                }
                                                else
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_side[1];
                                                    tmpLeft[i] = 83 + ((j - 7) * 40);
                                                    tmpTop[i] = 189;
                                                }
                                                i++;
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // nY 4, a four by four grid. Types "0" to "3" handle Templates "0", "1"
                        // and "2", split on rotation. Both layouts use eight spots: the portrait
                        // one is lefts 48 and 129 by tops 49, 89, 129 and 169, and the landscape
                        // one is lefts 49, 89, 129 and 169 by tops 48 and 129.
                        case 4:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                    switch (Get<string>("Templates"))
                                    {
                                        case "0":
                                        case "1":
                                        case "2":
                                            if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.RIGHT)//RH
                                            {
                                                if (Get<bool>("CropRegiMark"))
                                                {
                                                    // Crop images on the portrait layout: j % 2 picks
                                                    // the left and j / 2 the top, so j 5 is (129, 129).
                                                    // With CropPage off, Templates "1" keeps j % 4 of 2
                                                    // or 3, the rows at tops 89 and 169. Templates "2"
                                                    // keeps j % 4 of 3, the spots (129, 89) and (129,
                                                    // 169). Otherwise all eight are drawn.
                                                    if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                                    {
                                                        for (j = 0; j < 8; j++)
                                                        {
                                                            if (Get<string>("Templates") == "1" && !(Get<bool>("CropPage")))
                                                            {
                                                                if ((j % 4) >= 2)
                                                                {
                                                                    tmpRm[i] = Resource2x1_2upPort;
                                                                    tmpLeft[i] = 48 + ((j % 2) * 81);
                                                                    tmpTop[i] = 49 + ((j / 2) * 40);
                                                                    i++;
                                                                }
                                                            }
                                                            else if (Get<string>("Templates") == "2" && !(Get<bool>("CropPage")))
                                                            {
                                                                if ((j % 4) == 3)
                                                                {
                                                                    tmpRm[i] = Resource2x1_2upPort;
                                                                    tmpLeft[i] = 48 + ((j % 2) * 81);
                                                                    tmpTop[i] = 49 + ((j / 2) * 40);
                                                                    i++;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = Resource2x1_2upPort;
                                                                tmpLeft[i] = 48 + ((j % 2) * 81);
                                                                tmpTop[i] = 49 + ((j / 2) * 40);
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                }

                                                // Positioning images on the portrait layout. Side 1,
                                                // Templates "0": all eight, only without crop marks.
                                                // Side 1, "1": all without crop marks, otherwise j %
                                                // 4 below 2 with CropPage off. Side 1, "2": all
                                                // without crop marks, otherwise the six spots other
                                                // than j % 4 of 3. Side 2: all eight with CropPage
                                                // off. On side 1 with crop and positioning on, the
                                                // two kinds together cover the eight spots once
                                                // each.
                                                if (Get<bool>("PositioningRegiMark"))
                                                {
                                                    for (j = 0; j < 8; j++)
                                                    {
                                                        if (nSide == 1)
                                                        {
                                                            if (Get<string>("Templates") == "0")
                                                            {
                                                                if (!(Get<bool>("CropRegiMark")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_port[3];
                                                                    tmpLeft[i] = 48 + ((j % 2) * 81);
                                                                    tmpTop[i] = 49 + ((j / 2) * 40);
                                                                    i++;
                                                                }
                                                            }
                                                            else if (Get<string>("Templates") == "1")
                                                            {
                                                                if (!(Get<bool>("CropRegiMark")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_port[3];
                                                                    tmpLeft[i] = 48 + ((j % 2) * 81);
                                                                    tmpTop[i] = 49 + ((j / 2) * 40);
                                                                    i++;
                                                                }
                                                                else if (((j % 4) < 2) && !(Get<bool>("CropPage")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_port[3];
                                                                    tmpLeft[i] = 48 + ((j % 2) * 81);
                                                                    tmpTop[i] = 49 + ((j / 2) * 40);
                                                                    i++;
                                                                }
                                                            }
                                                            else if (Get<string>("Templates") == "2")
                                                            {
                                                                if (!(Get<bool>("CropRegiMark")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_port[3];
                                                                    tmpLeft[i] = 48 + ((j % 2) * 81);
                                                                    tmpTop[i] = 49 + ((j / 2) * 40);
                                                                    i++;
                                                                }
                                                                else if (((j % 4) != 3) && !(Get<bool>("CropPage")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_port[3];
                                                                    tmpLeft[i] = 48 + ((j % 2) * 81);
                                                                    tmpTop[i] = 49 + ((j / 2) * 40);
                                                                    i++;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (!(Get<bool>("CropPage")))
                                                            {
                                                                tmpRm[i] = _regi_mark_2x1_port[3];
                                                                tmpLeft[i] = 48 + ((j % 2) * 81);
                                                                tmpTop[i] = 49 + ((j / 2) * 40);
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                }

                                                // Fold images by template. "1" gives four of fold
                                                // index 0 at lefts 48 and 129 by tops 48 and 129.
                                                // "2" gives two of fold index 1 at left 48, tops 48
                                                // and 129. "0" gives eight portrait 2x1 index 4
                                                // images at lefts 48 and 129 by tops 49, 90, 131 and
                                                // 172.
                                                if (Get<bool>("FoldRegiMark"))
                                                {
                                                    if (Get<string>("Templates") == "1")
                                                    {
                                                        for (j = 0; j < 4; j++)
                                                        {
                                                            tmpRm[i] = _regi_mark_fold[0];
                                                            tmpLeft[i] = 48 + ((j % 2) * 81);
                                                            tmpTop[i] = 48 + ((j / 2) * 81);
                                                            i++;
                                                        }
                                                    }
                                                    else if (Get<string>("Templates") == "2")
                                                    {
                                                        for (j = 0; j < 2; j++)
                                                        {
                                                            tmpRm[i] = _regi_mark_fold[1];
                                                            tmpLeft[i] = 48;
                                                            tmpTop[i] = 48 + (j * 81);
                                                            i++;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        for (j = 0; j < 8; j++)
                                                        {
                                                            tmpRm[i] = _regi_mark_2x1_port[4];
                                                            tmpLeft[i] = 48 + ((j % 2) * 81);
                                                            tmpTop[i] = 49 + ((j / 2) * 41);
                                                            i++;
                                                        }
                                                    }
                                                }

                                                // Repeat marks by template. "0" gives twelve:
                                                // corners at 43 or 209 on both axes, repeat-side 0
                                                // and 1 at left 123 with tops 43 and 209, then index
                                                // 2 at left 43 and index 3 at left 209 with tops 83,
                                                // 123 and 163. "1" gives eight: corners, 0 and 1 at
                                                // left 123, then 2 and 3 at lefts 43 and 209, top
                                                // 123. "2" gives six: corners plus 2 and 3 at lefts
                                                // 43 and 209.
                                                if (Get<bool>("RepeatRegiMark"))
                                                {
                                                    if (Get<string>("Templates") == "0")
                                                    {
                                                        for (j = 0; j < 12; j++)
                                                        {
                                                            if (j < 4)
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                                tmpLeft[i] = 43 + ((j % 2) * 166);
                                                                tmpTop[i] = 43 + ((j / 2) * 166);
                                                                i++;
                                                            }
                                                            else
                                                            {
                                                                if (j < 6)
                                                                {
                                                                    tmpRm[i] = _regi_mark_repeat_side[j - 4];
                                                                    tmpLeft[i] = 123;
                                                                    tmpTop[i] = 43 + ((j - 4) * 166);
                                                                }
                                                                else if (j < 9)
                                                                {
                                                                    tmpRm[i] = _regi_mark_repeat_side[2];
                                                                    tmpLeft[i] = 43;
                                                                    tmpTop[i] = 83 + ((j - 6) * 40);
                                                                }
                                                                else
                                                                {
                                                                    tmpRm[i] = _regi_mark_repeat_side[3];
                                                                    tmpLeft[i] = 209;
                                                                    tmpTop[i] = 83 + ((j - 9) * 40);
                                                                }
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                    else if (Get<string>("Templates") == "1")
                                                    {
                                                        for (j = 0; j < 8; j++)
                                                        {
                                                            if (j < 4)
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                                tmpLeft[i] = 43 + ((j % 2) * 166);
                                                                tmpTop[i] = 43 + ((j / 2) * 166);
                                                                i++;
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_side[j - 4];
                                                                if (j < 6)
                                                                {
                                                                    tmpLeft[i] = 123;
                                                                    tmpTop[i] = 43 + ((j - 4) * 166);
                                                                }
                                                                else
                                                                {
                                                                    tmpLeft[i] = 43 + ((j - 6) * 166);
                                                                    tmpTop[i] = 123;
                                                                }
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                    else if (Get<string>("Templates") == "2")
                                                    {
                                                        for (j = 0; j < 6; j++)
                                                        {
                                                            if (j < 4)
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                                tmpLeft[i] = 43 + ((j % 2) * 166);
                                                                tmpTop[i] = 43 + ((j / 2) * 166);
                                                                i++;
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_side[j - 2];
                                                                tmpLeft[i] = 43 + ((j - 4) * 166);
                                                                tmpTop[i] = 123;
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Crop images on the landscape layout: j % 4 picks
                                                // left 49, 89, 129 or 169 and j / 4 picks top 48 or
                                                // 129, so j 6 is (129, 129). With CropPage off,
                                                // Templates "1" keeps even j (lefts 49 and 129 on
                                                // both rows) and Templates "2" keeps only j 4 and 6,
                                                // that is (49, 129) and (129, 129).
                                                if (Get<bool>("CropRegiMark"))
                                                {
                                                    if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                                    {
                                                        for (j = 0; j < 8; j++)
                                                        {
                                                            if (Get<string>("Templates") == "1" && !(Get<bool>("CropPage")))
                                                            {
                                                                if ((j % 2) == 0)
                                                                {
                                                                    tmpRm[i] = Resource2x1_2upLand;
                                                                    tmpLeft[i] = 49 + ((j % 4) * 40.0f);
                                                                    tmpTop[i] = 48 + ((j / 4) * 81.0f);
                                                                    i++;
                                                                }
                                                            }
                                                            else if (Get<string>("Templates") == "2" && !(Get<bool>("CropPage")))
                                                            {
                                                                if (j == 4 || j == 6)
                                                                {
                                                                    tmpRm[i] = Resource2x1_2upLand;
                                                                    tmpLeft[i] = 49 + ((j % 4) * 40.0f);
                                                                    tmpTop[i] = 48 + ((j / 4) * 81.0f);
                                                                    i++;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = Resource2x1_2upLand;
                                                                tmpLeft[i] = 49 + ((j % 4) * 40.0f);
                                                                tmpTop[i] = 48 + ((j / 4) * 81.0f);
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                }

                                                // Positioning images on the landscape layout. Side
                                                // 1, "0": all eight, only without crop marks. Side
                                                // 1, "1": all without crop marks, otherwise odd j
                                                // (lefts 89 and 169) with CropPage off. Side 1, "2":
                                                // all without crop marks, otherwise the six j other
                                                // than 4 and 6. Side 2: all eight with CropPage off.
                                                // Example, Templates "1", side 1, crop on, CropPage
                                                // off: crop fills slots 0 to 3 and positioning slots
                                                // 4 to 7.
                                                if (Get<bool>("PositioningRegiMark"))
                                                {
                                                    for (j = 0; j < 8; j++)
                                                    {
                                                        if (nSide == 1)
                                                        {
                                                            if (Get<string>("Templates") == "0")
                                                            {
                                                                if (!(Get<bool>("CropRegiMark")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_land[3];
                                                                    tmpLeft[i] = 49 + ((j % 4) * 40.0f);
                                                                    tmpTop[i] = 48 + ((j / 4) * 81.0f);
                                                                    i++;
                                                                }
                                                            }
                                                            else if (Get<string>("Templates") == "1")
                                                            {
                                                                if (!(Get<bool>("CropRegiMark")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_land[3];
                                                                    tmpLeft[i] = 49 + ((j % 4) * 40.0f);
                                                                    tmpTop[i] = 48 + ((j / 4) * 81.0f);
                                                                    i++;
                                                                }
                                                                else if ((j % 2) != 0 && !(Get<bool>("CropPage")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_land[3];
                                                                    tmpLeft[i] = 49 + ((j % 4) * 40.0f);
                                                                    tmpTop[i] = 48 + ((j / 4) * 81.0f);
                                                                    i++;
                                                                }
                                                            }
                                                            else if (Get<string>("Templates") == "2")
                                                            {
                                                                if (!(Get<bool>("CropRegiMark")))
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_land[3];
                                                                    tmpLeft[i] = 49 + ((j % 4) * 40.0f);
                                                                    tmpTop[i] = 48 + ((j / 4) * 81.0f);
                                                                    i++;
                                                                }
                                                                else if (!(Get<bool>("CropPage")) && j != 4 && j != 6)
                                                                {
                                                                    tmpRm[i] = _regi_mark_2x1_land[3];
                                                                    tmpLeft[i] = 49 + ((j % 4) * 40.0f);
                                                                    tmpTop[i] = 48 + ((j / 4) * 81.0f);
                                                                    i++;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (!(Get<bool>("CropPage")))
                                                            {
                                                                tmpRm[i] = _regi_mark_2x1_land[3];
                                                                tmpLeft[i] = 49 + ((j % 4) * 40.0f);
                                                                tmpTop[i] = 48 + ((j / 4) * 81.0f);
                                                                i++;
                                                            }
                                                        }
                                                    }
                                                }
                                                // Fold images by template. "1" gives four of fold
                                                // index 2 at 48 or 129.5 on both axes (step 81.5).
                                                // "2" gives two of fold index 3 at lefts 48 and 129,
                                                // top 48. "0" gives eight landscape 2x1 index 4
                                                // images at lefts 48, 89, 130 and 171 by tops 48 and
                                                // 129.
                                                if (Get<bool>("FoldRegiMark"))
                                                {
                                                    if (Get<string>("Templates") == "1")
                                                    {
                                                        for (j = 0; j < 4; j++)
                                                        {
                                                            tmpRm[i] = _regi_mark_fold[2];
                                                            tmpLeft[i] = 48 + ((j % 2) * 81.5);
                                                            tmpTop[i] = 48 + ((j / 2) * 81.5);
                                                            i++;
                                                        }
                                                    }
                                                    else if (Get<string>("Templates") == "2")
                                                    {
                                                        for (j = 0; j < 2; j++)
                                                        {
                                                            tmpRm[i] = _regi_mark_fold[3];
                                                            tmpLeft[i] = 48 + (j * 81.0f);
                                                            tmpTop[i] = 48;
                                                            i++;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        for (j = 0; j < 8; j++)
                                                        {
                                                            tmpRm[i] = _regi_mark_2x1_land[4];
                                                            tmpLeft[i] = 48 + ((j % 4) * 41.0f);
                                                            tmpTop[i] = 48 + ((j / 4) * 81.0f);
                                                            i++;
                                                        }
                                                    }
                                                }

                                                // Repeat marks by template. "0" gives twelve:
                                                // corners at 43 or 209 on both axes, repeat-side 0
                                                // at lefts 83, 123 and 163 with top 43, index 1
                                                // there with top 209, then j - 8 gives 2 and 3 at
                                                // lefts 43 and 209, top 123. "1" gives eight:
                                                // corners, 0 and 1 at left 123, then 2 and 3 at
                                                // lefts 43 and 209. "2" gives six: corners plus 0
                                                // and 1 at left 123, tops 43 and 209.
                                                if (Get<bool>("RepeatRegiMark"))
                                                {
                                                    if (Get<string>("Templates") == "0")
                                                    {
                                                        for (j = 0; j < 12; j++)
                                                        {
                                                            if (j < 4)
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                                tmpLeft[i] = 43 + ((j % 2) * 166);
                                                                tmpTop[i] = 43 + ((j / 2) * 166);
                                                            }
                                                            else
                                                            {
                                                                if (j < 10)
                                                                {
                                                                    if (j < 7)
                                                                    {
                                                                        tmpRm[i] = _regi_mark_repeat_side[0];
                                                                        tmpLeft[i] = 83 + ((j - 4) * 40);
                                                                        tmpTop[i] = 43;
                                                                    }
                                                                    else
                                                                    {
                                                                        tmpRm[i] = _regi_mark_repeat_side[1];
                                                                        tmpLeft[i] = 83 + ((j - 7) * 40);
                                                                        tmpTop[i] = 209;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    tmpRm[i] = _regi_mark_repeat_side[j - 8];
                                                                    tmpLeft[i] = 43 + ((j - 10) * 166);
                                                                    tmpTop[i] = 123;
                                                                }
                                                            }
                                                            i++;
                                                        }
                                                    }
                                                    else if (Get<string>("Templates") == "1")
                                                    {
                                                        for (j = 0; j < 8; j++)
                                                        {
                                                            if (j < 4)
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                                tmpLeft[i] = 43 + ((j % 2) * 166);
                                                                tmpTop[i] = 43 + ((j / 2) * 166);
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_side[j - 4];
                                                                if (j < 6)
                                                                {
                                                                    tmpLeft[i] = 123;
                                                                    tmpTop[i] = 43 + ((j - 4) * 166);
                                                                }
                                                                else
                                                                {
                                                                    tmpLeft[i] = 43 + ((j - 6) * 166);
                                                                    tmpTop[i] = 123;
                                                                }
                                                            }
                                                            i++;
                                                        }
                                                    }
                                                    else if (Get<string>("Templates") == "2")
                                                    {
                                                        for (j = 0; j < 6; j++)
                                                        {
                                                            if (j < 4)
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                                tmpLeft[i] = 43 + ((j % 2) * 166);
                                                                tmpTop[i] = 43 + ((j / 2) * 166);
                                                            }
                                                            else
                                                            {
                                                                tmpRm[i] = _regi_mark_repeat_side[j - 4];
                                                                tmpLeft[i] = 123;
                                                                tmpTop[i] = 43 + ((j - 4) * 166);
                                                            }
                                                            i++;
                                                        }
                                                    }
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                // Sixteen slots. Corners sit at 43 or 209 on both axes. i 4 to 6
                                // put index 0 at lefts 83, 123 and 163, top 43, and i 7 to 9 put
                                // index 1 there at top 209. i 10 to 12 put index 2 at left 43,
                                // tops 83, 123 and 163 (j - 6); i 13 to 15 put index 3 at left
                                // 209, same tops (j - 9).
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            for (i = 0; i < 16; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 43 + ((i % 2) * 166);
                                                    tmpTop[i] = 43 + ((i / 2) * 166);
                                                }
                                                else
                                                {
                                                    if (i < 10)
                                                    {
                                                        if (i < 7)
                                                        {
                                                            tmpRm[i] = _regi_mark_side[0];
                                                            tmpLeft[i] = 83 + (j * 40);
                                                            tmpTop[i] = 43;
                                                        }
                                                        else
                                                        {
                                                            tmpRm[i] = _regi_mark_side[1];
                                                            tmpLeft[i] = 83 + ((j - 3) * 40);
                                                            tmpTop[i] = 209;
                                                        }
                                                    }
                                                    else if (i < 13)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[2];
                                                        tmpLeft[i] = 43;
                                                        tmpTop[i] = 83 + ((j - 6) * 40);
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[3];
                                                        tmpLeft[i] = 209;
                                                        tmpTop[i] = 83 + ((j - 9) * 40);
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Type "5" splits on rotation, and both forms use the 4-up image.
                                // At 90 degrees: four portrait crop images at left 48, tops 49 to
                                // 169 in steps of 40, with no side test.
                                case "5":
                                    if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.RIGHT)//RH
                                    {
                                        if (Get<bool>("CropRegiMark"))
                                        {
                                            for (j = 0; j < 4; j++)
                                            {
                                                tmpRm[i] = Resource4x1_4upPort;
                                                tmpLeft[i] = 48;
                                                tmpTop[i] = 49 + (j * 40);
                                                i++;
                                            }
                                        }
                                        // Fold images, 4x1 portrait index 3, at left 48, tops 49,
                                        // 90, 131 and 172.
                                        if (Get<bool>("FoldRegiMark"))
                                        {
                                            for (j = 0; j < 4; j++)
                                            {
                                                tmpRm[i] = _regi_mark_4x1_port[3];
                                                tmpLeft[i] = 48;
                                                tmpTop[i] = 49 + (j * 41);
                                                i++;
                                            }
                                        }
                                        // Ten repeat marks. Corners sit at 43 or 209 on both axes.
                                        // Then repeat-side index 2 goes at left 43 for j 4 to 6
                                        // and index 3 at left 209 for j 7 to 9, at tops 83, 123
                                        // and 163.
                                        if (Get<bool>("RepeatRegiMark"))
                                        {
                                            for (j = 0; j < 10; j++)
                                            {
                                                if (j < 4)
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_corner[j];
                                                    tmpLeft[i] = 43 + ((j % 2) * 166);
                                                    tmpTop[i] = 43 + ((j / 2) * 166);
                                                }
                                                else if (j < 7)
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_side[2];
                                                    tmpLeft[i] = 43;
                                                    tmpTop[i] = 83 + ((j - 4) * 40);
                                                }
                                                else
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_side[3];
                                                    tmpLeft[i] = 209;
                                                    tmpTop[i] = 83 + ((j - 7) * 40);
                                                }
                                                i++;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Without rotation: four landscape crop images at lefts
                                        // 49, 89, 129 and 169, top 47.5, again with no side test.
                                        if (Get<bool>("CropRegiMark"))
                                        {
                                            for (j = 0; j < 4; j++)
                                            {
                                                tmpRm[i] = Resource4x1_4upLand;
                                                tmpLeft[i] = 49 + (j * 40);
                                                tmpTop[i] = 47.5f;
                                                i++;
                                            }
                                        }
                                        // Fold images, 4x1 landscape index 3, at lefts 49, 90, 131
                                        // and 172, top 47.5.
                                        if (Get<bool>("FoldRegiMark"))
                                        {
                                            for (j = 0; j < 4; j++)
                                            {
                                                tmpRm[i] = _regi_mark_4x1_land[3];
                                                tmpLeft[i] = 49 + (j * 41);
                                                tmpTop[i] = 47.5f;
                                                i++;
                                            }
                                        }
                                        // Ten repeat marks: the corners, then repeat-side index 0
                                        // at lefts 83, 123 and 163 with top 43, and index 1 at the
                                        // same lefts with top 209.
                                        if (Get<bool>("RepeatRegiMark"))
                                        {
                                            for (j = 0; j < 10; j++)
                                            {
                                                if (j < 4)
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_corner[j];
                                                    tmpLeft[i] = 43 + ((j % 2) * 166);
                                                    tmpTop[i] = 43 + ((j / 2) * 166);
                                                }
                                                else if (j < 7)
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_side[0];
                                                    tmpLeft[i] = 83 + ((j - 4) * 40);
                                                    tmpTop[i] = 43;
                                                }
                                                else
                                                {
                                                    tmpRm[i] = _regi_mark_repeat_side[1];
                                                    tmpLeft[i] = 83 + ((j - 7) * 40);
                                                    tmpTop[i] = 209;
                                                }
                                                i++;
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // nY 5 with four columns. Types "0" to "3" handle Templates "0", "1" and
                        // "2" with one portrait layout, lefts 48 and 129 by tops 29, 69, 109, 149
                        // and 189, whatever the rotation. No repeat marks are placed for this
                        // grid.
                        case 5:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                    switch (Get<string>("Templates"))
                                    {
                                        case "0":
                                        case "1":
                                        case "2":
                                            if (Get<bool>("CropRegiMark"))
                                            {
                                                if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                                {
                                                    // Ten crop images: j % 2 picks the left and j / 2
                                                    // the top, so j 9 is (129, 189). Side 2 gets them
                                                    // only with CropPage on.
                                                    for (j = 0; j < 10; j++)
                                                    {
                                                        tmpRm[i] = Resource2x1_2upPort;
                                                        tmpLeft[i] = 48 + ((j % 2) * 81);
                                                        tmpTop[i] = 29 + ((j / 2) * 40);
                                                        i++;
                                                    }
                                                }
                                            }
                                            // The positioning and fold checks follow the
                                            // crop-mark block, so they run whether or not
                                            // CropRegiMark is on. They use the same ten spots
                                            // as the crop images.
                                            if (Get<bool>("PositioningRegiMark"))
                                            {
                                                if (((nSide == 1) && (!Get<bool>("CropRegiMark"))) || ((nSide == 2) && (!Get<bool>("CropPage"))))
                                                {
                                                    for (j = 0; j < 10; j++)
                                                    {
                                                        tmpRm[i] = _regi_mark_2x1_port[3];
                                                        tmpLeft[i] = 48 + ((j % 2) * 81);
                                                        tmpTop[i] = 29 + ((j / 2) * 40);
                                                        i++;
                                                    }
                                                }
                                            }
                                            // Fold images at lefts 48 and 129 by tops 29, 70,
                                            // 111, 152 and 193 (step 41).
                                            if (Get<bool>("FoldRegiMark"))
                                            {
                                                for (j = 0; j < 10; j++)
                                                {
                                                    tmpRm[i] = _regi_mark_2x1_port[4];
                                                    tmpLeft[i] = 48 + ((j % 2) * 81);
                                                    tmpTop[i] = 29 + ((j / 2) * 41);
                                                    i++;
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                // Eighteen slots. Corners sit at 43 or 209 by 23 or 229. i 4 to 6
                                // put index 0 at lefts 83, 123 and 163, top 23, and i 7 to 9 put
                                // index 1 there at top 229. i 10 to 13 put index 2 at left 43,
                                // tops 63 to 183 (j - 6); i 14 to 17 put index 3 at left 209, same
                                // tops (j - 10).
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            for (i = 0; i < 18; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 43 + ((i % 2) * 166);
                                                    tmpTop[i] = 23 + ((i / 2) * 206);
                                                }
                                                else
                                                {
                                                    if (i < 10)
                                                    {
                                                        if (i < 7)
                                                        {
                                                            tmpRm[i] = _regi_mark_side[0];
                                                            tmpLeft[i] = 83 + (j * 40);
                                                            tmpTop[i] = 23;
                                                        }
                                                        else
                                                        {
                                                            tmpRm[i] = _regi_mark_side[1];
                                                            tmpLeft[i] = 83 + ((j - 3) * 40);
                                                            tmpTop[i] = 229;
                                                        }
                                                    }
                                                    else if (i < 14)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[2];
                                                        tmpLeft[i] = 43;
                                                        tmpTop[i] = 63 + ((j - 6) * 40);
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[3];
                                                        tmpLeft[i] = 209;
                                                        tmpTop[i] = 63 + ((j - 10) * 40);
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Type "5", four by five: five 4-up portrait crop images at left
                                // 48, tops 29 to 189, with no side test and no rotation check.
                                case "5":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        for (j = 0; j < 5; j++)
                                        {
                                            tmpRm[i] = Resource4x1_4upPort;
                                            tmpLeft[i] = 48;
                                            tmpTop[i] = 29 + (j * 40);
                                            i++;
                                        }
                                    }

                                    // Fold images, 4x1 portrait index 3, at left 48, tops 29, 70,
                                    // 111, 152 and 193.
                                    if (Get<bool>("FoldRegiMark"))
                                    {
                                        for (j = 0; j < 5; j++)
                                        {
                                            tmpRm[i] = _regi_mark_4x1_port[3];
                                            tmpLeft[i] = 48;
                                            tmpTop[i] = 29 + (j * 41);
                                            i++;
                                        }
                                    }
                                    // Twelve repeat marks. Corners sit at 43 or 209 by 23 or 229.
                                    // Then repeat-side index 2 goes at left 43 for j 4 to 7 and
                                    // index 3 at left 209 for j 8 to 11, at tops 63, 103, 143 and
                                    // 183.
                                    if (Get<bool>("RepeatRegiMark"))
                                    {
                                        for (j = 0; j < 12; j++)
                                        {
                                            if (j < 4)
                                            {
                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                tmpLeft[i] = 43 + ((j % 2) * 166);
                                                tmpTop[i] = 23 + ((j / 2) * 206);
                                            }
                                            else if (j < 8)
                                            {
                                                tmpRm[i] = _regi_mark_repeat_side[2];
                                                tmpLeft[i] = 43;
                                                tmpTop[i] = 63 + ((j - 4) * 40);
                                            }
                                            else
                                            {
                                                tmpRm[i] = _regi_mark_repeat_side[3];
                                                tmpLeft[i] = 209;
                                                tmpTop[i] = 63 + ((j - 8) * 40);
                                            }
                                            i++;
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                    }
                    break;
                // nX 5, five columns. Corner marks sit at lefts 23 and 229, the widest frame, and
                // the four column lines run at lefts 63, 103, 143 and 183.
                case 5:
                    switch (nY)
                    {
                        // nY 1, a row of five. Only types "4", "6" and "7" are handled.
                        case 1:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            // Twelve slots. Corners sit at 23 or 229 (23 + (i % 2)
                                            // * 206) by 103 or 149. i 4 to 7 put index 0 at lefts
                                            // 63, 103, 143 and 183, top 103. i 8 to 11 put index 1
                                            // at the same lefts (j - 4), top 149.
                                            for (i = 0; i < 12; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 23 + ((i % 2) * 206);
                                                    tmpTop[i] = 103 + ((i / 2) * 46);
                                                }
                                                else
                                                {
                                                    if (i < 8)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[0];
                                                        tmpLeft[i] = 63 + (j * 40);
                                                        tmpTop[i] = 103;
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[1];
                                                        tmpLeft[i] = 63 + ((j - 4) * 40);
                                                        tmpTop[i] = 149;
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;

                                default:
                                    break;
                            }
                            break;
                        // nY 2 with five columns. Types "0" to "3" handle only Templates "0":
                        // landscape 2-up crop images at lefts 29, 69, 109, 149 and 189 (29 + j *
                        // 40.0f), top 88.5, under the usual side gate.
                        case 2:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                    switch (Get<string>("Templates"))
                                    {
                                        case "0":
                                            if (Get<bool>("CropRegiMark"))
                                            {
                                                if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                                {
                                                    for (j = 0; j < 5; j++)
                                                    {
                                                        tmpRm[i] = Resource2x1_2upLand;
                                                        tmpLeft[i] = 29 + (j * 40.0f);
                                                        tmpTop[i] = 88.5;
                                                        i++;
                                                    }
                                                }
                                            }

                                            // Positioning images at the same five lefts: on side 1
                                            // without crop marks, on side 2 always.
                                            if (Get<bool>("PositioningRegiMark"))
                                            {
                                                if (((nSide == 1) && (!Get<bool>("CropRegiMark"))) || (nSide == 2))
                                                {
                                                    for (j = 0; j < 5; j++)
                                                    {
                                                        tmpRm[i] = _regi_mark_2x1_land[3];
                                                        tmpLeft[i] = 29 + (j * 40.0f);
                                                        tmpTop[i] = 88.5;
                                                        i++;
                                                    }
                                                }
                                            }

                                            // The fold images here come from portrait 2x1 index 4,
                                            // at lefts 29, 70, 111, 152 and 193 (step 41), top
                                            // 88.5.
                                            if (Get<bool>("FoldRegiMark"))
                                            {
                                                for (j = 0; j < 5; j++)
                                                {
                                                    tmpRm[i] = _regi_mark_2x1_port[4];
                                                    tmpLeft[i] = 29 + (j * 41.0f);
                                                    tmpTop[i] = 88.5;
                                                    i++;
                                                }
                                            }
                                            // Twelve repeat marks. Corners sit at 23 or 229 by 83
                                            // or 169. j 4 to 7 put repeat-side 0 at lefts 63 to
                                            // 183, top 83; j 8 to 11 put index 1 at the same
                                            // lefts, top 169.
                                            if (Get<bool>("RepeatRegiMark"))
                                            {
                                                for (j = 0; j < 12; j++)
                                                {
                                                    if (j < 4)
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_corner[j];
                                                        tmpLeft[i] = 23 + ((j % 2) * 206);
                                                        tmpTop[i] = 83 + ((j / 2) * 86);
                                                    }
                                                    else if (j < 8)
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_side[0];
                                                        tmpLeft[i] = 63 + ((j - 4) * 40);
                                                        tmpTop[i] = 83;
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_side[1];
                                                        tmpLeft[i] = 63 + ((j - 8) * 40);
                                                        tmpTop[i] = 169;
                                                    }
                                                    i++;
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                // Fourteen slots. Corners sit at 23 or 229 by 83 or 169. i 4 to 7
                                // put index 0 at lefts 63 to 183, top 83, and i 8 to 11 put index
                                // 1 there at top 169. i 12 and 13 use j - 6, so j 8 and 9 give
                                // indices 2 and 3 at lefts 23 and 229, top 123.
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            for (i = 0; i < 14; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 23 + ((i % 2) * 206);
                                                    tmpTop[i] = 83 + ((i / 2) * 86);
                                                }
                                                else
                                                {
                                                    if (i < 12)
                                                    {
                                                        if (i < 8)
                                                        {
                                                            tmpRm[i] = _regi_mark_side[0];
                                                            tmpLeft[i] = 63 + (j * 40);
                                                            tmpTop[i] = 83;
                                                        }
                                                        else
                                                        {
                                                            tmpRm[i] = _regi_mark_side[1];
                                                            tmpLeft[i] = 63 + ((j - 4) * 40);
                                                            tmpTop[i] = 169;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[j - 6];
                                                        tmpLeft[i] = 23 + ((j - 8) * 206);
                                                        tmpTop[i] = 123;
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // nY 3 with five columns. Only types "4", "6", "7" and "5" are handled.
                        case 3:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            // Sixteen slots. Corners sit at 23 or 229 by 63 or
                                            // 189. i 4 to 7 put index 0 at lefts 63 to 183, top
                                            // 63, and i 8 to 11 put index 1 there at top 189. i 12
                                            // and 13 put index 2 at left 23, tops 103 and 143 (j -
                                            // 8); i 14 and 15 put index 3 at left 229, same tops
                                            // (j - 10).
                                            for (i = 0; i < 16; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 23 + ((i % 2) * 206);
                                                    tmpTop[i] = 63 + ((i / 2) * 126);
                                                }
                                                else
                                                {
                                                    if (i < 12)
                                                    {
                                                        if (i < 8)
                                                        {
                                                            tmpRm[i] = _regi_mark_side[0];
                                                            tmpLeft[i] = 63 + (j * 40);
                                                            tmpTop[i] = 63;
                                                        }
                                                        else
                                                        {
                                                            tmpRm[i] = _regi_mark_side[1];
                                                            tmpLeft[i] = 63 + ((j - 4) * 40);
                                                            tmpTop[i] = 189;
                                                        }
                                                    }
                                                    else if (i < 14)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[2];
                                                        tmpLeft[i] = 23;
                                                        tmpTop[i] = 103 + ((j - 8) * 40);
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[3];
                                                        tmpLeft[i] = 229;
                                                        tmpTop[i] = 103 + ((j - 10) * 40);
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Type "5", five by three: five 3-up landscape crop images at
                                // lefts 29 to 189 in steps of 40, top 68, with no side test.
                                case "5":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        for (j = 0; j < 5; j++)
                                        {
                                            tmpRm[i] = Resource3x1_3upLand;
                                            tmpLeft[i] = 29 + (j * 40);
                                            tmpTop[i] = 68;
                                            i++;
                                        }
                                    }

                                    // Fold images, 3x1 landscape index 3, at lefts 29, 70, 111,
                                    // 152 and 193, top 68.
                                    if (Get<bool>("FoldRegiMark"))
                                    {
                                        for (j = 0; j < 5; j++)
                                        {
                                            tmpRm[i] = _regi_mark_3x1_land[3];
                                            tmpLeft[i] = 29 + (j * 41);
                                            tmpTop[i] = 68;
                                            i++;
                                        }
                                    }

                                    // Twelve repeat marks. Corners sit at 23 or 229 by 63 or 189.
                                    // j 4 to 7 put repeat-side 0 at lefts 63 to 183, top 63; j 8
                                    // to 11 put index 1 at the same lefts, top 189.
                                    if (Get<bool>("RepeatRegiMark"))
                                    {
                                        for (j = 0; j < 12; j++)
                                        {
                                            if (j < 4)
                                            {
                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                tmpLeft[i] = 23 + ((j % 2) * 206);
                                                tmpTop[i] = 63 + ((j / 2) * 126);
                                            }
                                            else if (j < 8)
                                            {
                                                tmpRm[i] = _regi_mark_repeat_side[0];
                                                tmpLeft[i] = 63 + ((j - 4) * 40);
                                                tmpTop[i] = 63;
                                            }
                                            else
                                            {
                                                tmpRm[i] = _regi_mark_repeat_side[1];
                                                tmpLeft[i] = 63 + ((j - 8) * 40);
                                                tmpTop[i] = 189;
                                            }
                                            i++;
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // nY 4 with five columns. Types "0" to "3" handle Templates "0", "1" and
                        // "2". Marks form a five by two set: j % 5 picks left 29, 69, 109, 149 or
                        // 189 and j / 5 picks top 48 or 129, so j 7 is (109, 129).
                        case 4:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                    switch (Get<string>("Templates"))
                                    {
                                        case "0":
                                        case "1":
                                        case "2":
                                            if (Get<bool>("CropRegiMark"))
                                            {
                                                if ((nSide == 1) || ((nSide == 2) && Get<bool>("CropPage")))
                                                {
                                                    for (j = 0; j < 10; j++)
                                                    {
                                                        tmpRm[i] = Resource2x1_2upLand;
                                                        tmpLeft[i] = 29 + ((j % 5) * 40.0f);
                                                        tmpTop[i] = 48 + ((j / 5) * 81.0f);
                                                        i++;
                                                    }
                                                }
                                            }

                                            // Positioning images on the same ten spots: on side 1
                                            // without crop marks, on side 2 without CropPage.
                                            if (Get<bool>("PositioningRegiMark"))
                                            {
                                                if (((nSide == 1) && (!Get<bool>("CropRegiMark"))) || ((nSide == 2) && (!Get<bool>("CropPage"))))
                                                {
                                                    for (j = 0; j < 10; j++)
                                                    {
                                                        tmpRm[i] = _regi_mark_2x1_land[3];
                                                        tmpLeft[i] = 29 + ((j % 5) * 40.0f);
                                                        tmpTop[i] = 48 + ((j / 5) * 81.0f);
                                                        i++;
                                                    }
                                                }
                                            }

                                            // Fold images at lefts 29 + (j % 5) * 40.5, that is
                                            // 29, 69.5, 110, 150.5 and 191, by tops 48 and 129.
                                            if (Get<bool>("FoldRegiMark"))
                                            {
                                                for (j = 0; j < 10; j++)
                                                {
                                                    tmpRm[i] = _regi_mark_2x1_land[4];
                                                    tmpLeft[i] = 29 + ((j % 5) * 40.5);
                                                    tmpTop[i] = 48 + ((j / 5) * 81.0f);
                                                    i++;
                                                }
                                            }

                                            // Fourteen repeat marks. Corners sit at 23 or 229 by
                                            // 43 or 209. j 4 to 7 put repeat-side 0 at lefts 63 to
                                            // 183, top 43, and j 8 to 11 put index 1 there at top
                                            // 209. j 12 and 13 give indices 2 and 3 (j - 10) at
                                            // lefts 23 and 229, top 123.
                                            if (Get<bool>("RepeatRegiMark"))
                                            {
                                                for (j = 0; j < 14; j++)
                                                {
                                                    if (j < 4)
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_corner[j];
                                                        tmpLeft[i] = 23 + ((j % 2) * 206);
                                                        tmpTop[i] = 43 + ((j / 2) * 166);
                                                    }
                                                    else if (j < 12)
                                                    {
                                                        if (j < 8)
                                                        {
                                                            tmpRm[i] = _regi_mark_repeat_side[0];
                                                            tmpLeft[i] = 63 + ((j - 4) * 40);
                                                            tmpTop[i] = 43;
                                                        }
                                                        else
                                                        {
                                                            tmpRm[i] = _regi_mark_repeat_side[1];
                                                            tmpLeft[i] = 63 + ((j - 8) * 40);
                                                            tmpTop[i] = 209;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_repeat_side[j - 10];
                                                        tmpLeft[i] = 23 + ((j - 12) * 206);
                                                        tmpTop[i] = 123;
                                                    }
                                                    i++;
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                // Eighteen slots. Corners sit at 23 or 229 by 43 or 209. i 4 to 11
                                // are eight side marks with j 0 to 7: j % 4 picks left 63, 103,
                                // 143 or 183 and j / 4 picks top 43 or 209. i 12 to 14 put index 2
                                // at left 23, tops 83, 123 and 163 (j - 8); i 15 to 17 put index 3
                                // at left 229, same tops (j - 11).
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0)) || ((nSide == 2) && (nDerivStyle >= 1)))
                                        {
                                            for (i = 0; i < 18; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 23 + ((i % 2) * 206);
                                                    tmpTop[i] = 43 + ((i / 2) * 166);
                                                }
                                                else
                                                {
                                                    if (i < 12)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[j / 4];
                                                        tmpLeft[i] = 63 + ((j % 4) * 40);
                                                        tmpTop[i] = 43 + ((j / 4) * 166);
                                                    }
                                                    else if (i < 15)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[2];
                                                        tmpLeft[i] = 23;
                                                        tmpTop[i] = 83 + ((j - 8) * 40);
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[3];
                                                        tmpLeft[i] = 229;
                                                        tmpTop[i] = 83 + ((j - 11) * 40);
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Type "5", five by four: five 4-up landscape crop images at lefts
                                // 29 to 189, top 47.5, with no side test.
                                case "5":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        for (j = 0; j < 5; j++)
                                        {
                                            tmpRm[i] = Resource4x1_4upLand;
                                            tmpLeft[i] = 29 + (j * 40);
                                            tmpTop[i] = 47.5;
                                            i++;
                                        }
                                    }
                                    // Fold images, 4x1 landscape index 3, at lefts 29, 70, 111,
                                    // 152 and 193, top 47.5.
                                    if (Get<bool>("FoldRegiMark"))
                                    {
                                        for (j = 0; j < 5; j++)
                                        {
                                            tmpRm[i] = _regi_mark_4x1_land[3];
                                            tmpLeft[i] = 29 + (j * 41);
                                            tmpTop[i] = 47.5;
                                            i++;
                                        }
                                    }
                                    // Twelve repeat marks. Corners sit at 23 or 229 by 43 or 209.
                                    // For j 4 to 11 the repeat-side index is j / 8 and the top is
                                    // 43 + (j / 8) * 166. So j 4 to 7 give index 0 at top 43 and j
                                    // 8 to 11 give index 1 at top 209, each at lefts 63, 103, 143
                                    // and 183 by j % 4.
                                    if (Get<bool>("RepeatRegiMark"))
                                    {
                                        for (j = 0; j < 12; j++)
                                        {
                                            if (j < 4)
                                            {
                                                tmpRm[i] = _regi_mark_repeat_corner[j];
                                                tmpLeft[i] = 23 + ((j % 2) * 206);
                                                tmpTop[i] = 43 + ((j / 2) * 166);
                                            }
                                            else
                                            {
                                                tmpRm[i] = _regi_mark_repeat_side[j / 8];
                                                tmpLeft[i] = 63 + ((j % 4) * 40);
                                                tmpTop[i] = 43 + ((j / 8) * 166);
                                            }
                                            i++;
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        // nY 5, a five by five grid. Only types "4", "6" and "7" are handled.
                        case 5:
                            switch (Get<string>("BindFoldPrintType"))
                            {
                                case "4":
                                case "6":
                                case "7":
                                    if (Get<bool>("CropRegiMark"))
                                    {
                                        if (((nSide == 1) && (nDerivStyle >= 0))
                                            || ((nSide == 2) && (nDerivStyle >= 1))
                                            )
                                        {
                                            // Twenty slots, the most any corner loop writes.
                                            // Corners sit at 23 or 229 on both axes. For i 4 to 11
                                            // (j 0 to 7): index j / 4, left 63 + (j % 4) * 40, top
                                            // 23 or 229. For i 12 to 19 (j 8 to 15): index j / 4,
                                            // that is 2 or 3, left 23 or 229 by j / 12, top 63 +
                                            // (j % 4) * 40. Example: i 17 has j 13, giving index 3
                                            // at (229, 103).
                                            for (i = 0; i < 20; i++)
                                            {
                                                if (i < 4)
                                                {
                                                    tmpRm[i] = CornerMarkType[i];
                                                    tmpLeft[i] = 23 + ((i % 2) * 206);
                                                    tmpTop[i] = 23 + ((i / 2) * 206);
                                                }
                                                else
                                                {
                                                    if (i < 12)
                                                    {
                                                        tmpRm[i] = _regi_mark_side[j / 4];
                                                        tmpLeft[i] = 63 + ((j % 4) * 40);
                                                        tmpTop[i] = 23 + ((j / 4) * 206);
                                                    }
                                                    else
                                                    {
                                                        tmpRm[i] = _regi_mark_side[j / 4];
                                                        tmpLeft[i] = 23 + ((j / 12) * 206);
                                                        tmpTop[i] = 63 + ((j % 4) * 40);
                                                    }
                                                    j++;
                                                }
                                            }
                                        }
                                    }
                                    break;

                                default:
                                    break;
                            }
                            break;
                    }
                    break;
                // Any nX other than 1 to 5 writes nothing, so the side ends up with no marks after
                // the copy-out.
                default:
                    break;
            }


            // Copies the whole scratch set, used or not, so marks from an earlier call never
            // survive into this one. nSide 1 writes the side-1 arrays, and every other value
            // writes the side-2 arrays. Each of the six preview arrays must hold at least 35
            // elements, or this loop throws IndexOutOfRangeException part way through, after some
            // slots have already changed.
            if (nSide == 1)
            {
                for (i = 0; i < 35; i++)
                {
                    _Preview_Side1_Regmark[i] = tmpRm[i];
                    _Preview_Side1_Regmark_Left[i] = tmpLeft[i];
                    _Preview_Side1_Regmark_Top[i] = tmpTop[i];
                }
                // Raises a change notification for each of the 35 name, left and top properties of
                // side 1. It raises all of them even when only a few marks were placed, because
                // the copy above may have cleared slots that held marks before. The calls come
                // after the copy, so any property re-read in response sees its new value.
                OnPropertyChanged("Preview_Side1_Regmark1");
                OnPropertyChanged("Preview_Side1_Regmark1_Left");
                OnPropertyChanged("Preview_Side1_Regmark1_Top");
                OnPropertyChanged("Preview_Side1_Regmark2");
                OnPropertyChanged("Preview_Side1_Regmark2_Left");
                OnPropertyChanged("Preview_Side1_Regmark2_Top");
                OnPropertyChanged("Preview_Side1_Regmark3");
                OnPropertyChanged("Preview_Side1_Regmark3_Left");
                OnPropertyChanged("Preview_Side1_Regmark3_Top");
                OnPropertyChanged("Preview_Side1_Regmark4");
                OnPropertyChanged("Preview_Side1_Regmark4_Left");
                OnPropertyChanged("Preview_Side1_Regmark4_Top");
                OnPropertyChanged("Preview_Side1_Regmark5");
                OnPropertyChanged("Preview_Side1_Regmark5_Left");
                OnPropertyChanged("Preview_Side1_Regmark5_Top");
                OnPropertyChanged("Preview_Side1_Regmark6");
                OnPropertyChanged("Preview_Side1_Regmark6_Left");
                OnPropertyChanged("Preview_Side1_Regmark6_Top");

                // The names are written out one by one rather than built in a loop. A property
                // added for a thirty-sixth slot would need its own three calls here and in the
                // side-2 list, and larger scratch arrays.
                OnPropertyChanged("Preview_Side1_Regmark7");
                OnPropertyChanged("Preview_Side1_Regmark7_Left");
                OnPropertyChanged("Preview_Side1_Regmark7_Top");
                OnPropertyChanged("Preview_Side1_Regmark8");
                OnPropertyChanged("Preview_Side1_Regmark8_Left");
                OnPropertyChanged("Preview_Side1_Regmark8_Top");
                OnPropertyChanged("Preview_Side1_Regmark9");
                OnPropertyChanged("Preview_Side1_Regmark9_Left");
                OnPropertyChanged("Preview_Side1_Regmark9_Top");
                OnPropertyChanged("Preview_Side1_Regmark10");
                OnPropertyChanged("Preview_Side1_Regmark10_Left");
                OnPropertyChanged("Preview_Side1_Regmark10_Top");
                OnPropertyChanged("Preview_Side1_Regmark11");
                OnPropertyChanged("Preview_Side1_Regmark11_Left");
                OnPropertyChanged("Preview_Side1_Regmark11_Top");
                OnPropertyChanged("Preview_Side1_Regmark12");
                OnPropertyChanged("Preview_Side1_Regmark12_Left");
                OnPropertyChanged("Preview_Side1_Regmark12_Top");

                // Each name, left and top triple is raised together, in ascending order, for every
                // slot.
                OnPropertyChanged("Preview_Side1_Regmark13");
                OnPropertyChanged("Preview_Side1_Regmark13_Left");
                OnPropertyChanged("Preview_Side1_Regmark13_Top");
                OnPropertyChanged("Preview_Side1_Regmark14");
                OnPropertyChanged("Preview_Side1_Regmark14_Left");
                OnPropertyChanged("Preview_Side1_Regmark14_Top");
                OnPropertyChanged("Preview_Side1_Regmark15");
                OnPropertyChanged("Preview_Side1_Regmark15_Left");
                OnPropertyChanged("Preview_Side1_Regmark15_Top");
                OnPropertyChanged("Preview_Side1_Regmark16");
                OnPropertyChanged("Preview_Side1_Regmark16_Left");
                OnPropertyChanged("Preview_Side1_Regmark16_Top");
                OnPropertyChanged("Preview_Side1_Regmark17");
                OnPropertyChanged("Preview_Side1_Regmark17_Left");
                OnPropertyChanged("Preview_Side1_Regmark17_Top");
                OnPropertyChanged("Preview_Side1_Regmark18");
                OnPropertyChanged("Preview_Side1_Regmark18_Left");
                OnPropertyChanged("Preview_Side1_Regmark18_Top");

                // These names are matched as text, so renaming one of the bound properties needs
                // the same change in this string.
                OnPropertyChanged("Preview_Side1_Regmark19");
                OnPropertyChanged("Preview_Side1_Regmark19_Left");
                OnPropertyChanged("Preview_Side1_Regmark19_Top");
                OnPropertyChanged("Preview_Side1_Regmark20");
                OnPropertyChanged("Preview_Side1_Regmark20_Left");
                OnPropertyChanged("Preview_Side1_Regmark20_Top");
                OnPropertyChanged("Preview_Side1_Regmark21");
                OnPropertyChanged("Preview_Side1_Regmark21_Left");
                OnPropertyChanged("Preview_Side1_Regmark21_Top");
                OnPropertyChanged("Preview_Side1_Regmark22");
                OnPropertyChanged("Preview_Side1_Regmark22_Left");
                OnPropertyChanged("Preview_Side1_Regmark22_Top");
                OnPropertyChanged("Preview_Side1_Regmark23");
                OnPropertyChanged("Preview_Side1_Regmark23_Left");
                OnPropertyChanged("Preview_Side1_Regmark23_Top");
                OnPropertyChanged("Preview_Side1_Regmark24");
                OnPropertyChanged("Preview_Side1_Regmark24_Left");
                OnPropertyChanged("Preview_Side1_Regmark24_Top");

                // Raised even for slots no branch wrote, since those slots may have gone from a
                // mark back to an empty name and zero offsets.
                OnPropertyChanged("Preview_Side1_Regmark25");
                OnPropertyChanged("Preview_Side1_Regmark25_Left");
                OnPropertyChanged("Preview_Side1_Regmark25_Top");
                OnPropertyChanged("Preview_Side1_Regmark26");
                OnPropertyChanged("Preview_Side1_Regmark26_Left");
                OnPropertyChanged("Preview_Side1_Regmark26_Top");
                OnPropertyChanged("Preview_Side1_Regmark27");
                OnPropertyChanged("Preview_Side1_Regmark27_Left");
                OnPropertyChanged("Preview_Side1_Regmark27_Top");
                OnPropertyChanged("Preview_Side1_Regmark28");
                OnPropertyChanged("Preview_Side1_Regmark28_Left");
                OnPropertyChanged("Preview_Side1_Regmark28_Top");
                OnPropertyChanged("Preview_Side1_Regmark29");
                OnPropertyChanged("Preview_Side1_Regmark29_Left");
                OnPropertyChanged("Preview_Side1_Regmark29_Top");
                OnPropertyChanged("Preview_Side1_Regmark30");
                OnPropertyChanged("Preview_Side1_Regmark30_Left");
                OnPropertyChanged("Preview_Side1_Regmark30_Top");

                // The last five triples cover the top end of the 35 slots, which only the largest
                // layouts fill.
                OnPropertyChanged("Preview_Side1_Regmark31");
                OnPropertyChanged("Preview_Side1_Regmark31_Left");
                OnPropertyChanged("Preview_Side1_Regmark31_Top");
                OnPropertyChanged("Preview_Side1_Regmark32");
                OnPropertyChanged("Preview_Side1_Regmark32_Left");
                OnPropertyChanged("Preview_Side1_Regmark32_Top");
                OnPropertyChanged("Preview_Side1_Regmark33");
                OnPropertyChanged("Preview_Side1_Regmark33_Left");
                OnPropertyChanged("Preview_Side1_Regmark33_Top");
                OnPropertyChanged("Preview_Side1_Regmark34");
                OnPropertyChanged("Preview_Side1_Regmark34_Left");
                OnPropertyChanged("Preview_Side1_Regmark34_Top");
                OnPropertyChanged("Preview_Side1_Regmark35");
                OnPropertyChanged("Preview_Side1_Regmark35_Left");
                OnPropertyChanged("Preview_Side1_Regmark35_Top");
            }
            else
            {
                // The side-2 copy, reached for nSide 2 and also for any value other than 1, such
                // as 0 or 3. With such a value, every condition above that tests nSide == 2 was
                // false. So only marks placed without a side test, such as fold, repeat and type
                // "5" images, reach these arrays in that case.
                for (i = 0; i < 35; i++)
                {
                    _Preview_Side2_Regmark[i] = tmpRm[i];
                    _Preview_Side2_Regmark_Left[i] = tmpLeft[i];
                    _Preview_Side2_Regmark_Top[i] = tmpTop[i];
                }
                // Side-2 notifications, mirroring the side-1 list name for name and in the same
                // order.
                OnPropertyChanged("Preview_Side2_Regmark1");
                OnPropertyChanged("Preview_Side2_Regmark1_Left");
                OnPropertyChanged("Preview_Side2_Regmark1_Top");
                OnPropertyChanged("Preview_Side2_Regmark2");
                OnPropertyChanged("Preview_Side2_Regmark2_Left");
                OnPropertyChanged("Preview_Side2_Regmark2_Top");
                OnPropertyChanged("Preview_Side2_Regmark3");
                OnPropertyChanged("Preview_Side2_Regmark3_Left");
                OnPropertyChanged("Preview_Side2_Regmark3_Top");
                OnPropertyChanged("Preview_Side2_Regmark4");
                OnPropertyChanged("Preview_Side2_Regmark4_Left");
                OnPropertyChanged("Preview_Side2_Regmark4_Top");
                OnPropertyChanged("Preview_Side2_Regmark5");
                OnPropertyChanged("Preview_Side2_Regmark5_Left");
                OnPropertyChanged("Preview_Side2_Regmark5_Top");
                OnPropertyChanged("Preview_Side2_Regmark6");
                OnPropertyChanged("Preview_Side2_Regmark6_Left");
                OnPropertyChanged("Preview_Side2_Regmark6_Top");

                OnPropertyChanged("Preview_Side2_Regmark7");
                OnPropertyChanged("Preview_Side2_Regmark7_Left");
                OnPropertyChanged("Preview_Side2_Regmark7_Top");
                OnPropertyChanged("Preview_Side2_Regmark8");
                OnPropertyChanged("Preview_Side2_Regmark8_Left");
                OnPropertyChanged("Preview_Side2_Regmark8_Top");
                OnPropertyChanged("Preview_Side2_Regmark9");
                OnPropertyChanged("Preview_Side2_Regmark9_Left");
                OnPropertyChanged("Preview_Side2_Regmark9_Top");
                OnPropertyChanged("Preview_Side2_Regmark10");
                OnPropertyChanged("Preview_Side2_Regmark10_Left");
                OnPropertyChanged("Preview_Side2_Regmark10_Top");
                OnPropertyChanged("Preview_Side2_Regmark11");
                OnPropertyChanged("Preview_Side2_Regmark11_Left");
                OnPropertyChanged("Preview_Side2_Regmark11_Top");
                OnPropertyChanged("Preview_Side2_Regmark12");
                OnPropertyChanged("Preview_Side2_Regmark12_Left");
                OnPropertyChanged("Preview_Side2_Regmark12_Top");

                OnPropertyChanged("Preview_Side2_Regmark13");
                OnPropertyChanged("Preview_Side2_Regmark13_Left");
                OnPropertyChanged("Preview_Side2_Regmark13_Top");
                OnPropertyChanged("Preview_Side2_Regmark14");
                OnPropertyChanged("Preview_Side2_Regmark14_Left");
                OnPropertyChanged("Preview_Side2_Regmark14_Top");
                OnPropertyChanged("Preview_Side2_Regmark15");
                OnPropertyChanged("Preview_Side2_Regmark15_Left");
                OnPropertyChanged("Preview_Side2_Regmark15_Top");
                OnPropertyChanged("Preview_Side2_Regmark16");
                OnPropertyChanged("Preview_Side2_Regmark16_Left");
                OnPropertyChanged("Preview_Side2_Regmark16_Top");
                OnPropertyChanged("Preview_Side2_Regmark17");
                OnPropertyChanged("Preview_Side2_Regmark17_Left");
                OnPropertyChanged("Preview_Side2_Regmark17_Top");
                OnPropertyChanged("Preview_Side2_Regmark18");
                OnPropertyChanged("Preview_Side2_Regmark18_Left");
                OnPropertyChanged("Preview_Side2_Regmark18_Top");

                OnPropertyChanged("Preview_Side2_Regmark19");
                OnPropertyChanged("Preview_Side2_Regmark19_Left");
                OnPropertyChanged("Preview_Side2_Regmark19_Top");
                OnPropertyChanged("Preview_Side2_Regmark20");
                OnPropertyChanged("Preview_Side2_Regmark20_Left");
                OnPropertyChanged("Preview_Side2_Regmark20_Top");
                OnPropertyChanged("Preview_Side2_Regmark21");
                OnPropertyChanged("Preview_Side2_Regmark21_Left");
                OnPropertyChanged("Preview_Side2_Regmark21_Top");
                OnPropertyChanged("Preview_Side2_Regmark22");
                OnPropertyChanged("Preview_Side2_Regmark22_Left");
                OnPropertyChanged("Preview_Side2_Regmark22_Top");
                OnPropertyChanged("Preview_Side2_Regmark23");
                OnPropertyChanged("Preview_Side2_Regmark23_Left");
                OnPropertyChanged("Preview_Side2_Regmark23_Top");
                OnPropertyChanged("Preview_Side2_Regmark24");
                OnPropertyChanged("Preview_Side2_Regmark24_Left");
                OnPropertyChanged("Preview_Side2_Regmark24_Top");

                OnPropertyChanged("Preview_Side2_Regmark25");
                OnPropertyChanged("Preview_Side2_Regmark25_Left");
                OnPropertyChanged("Preview_Side2_Regmark25_Top");
                OnPropertyChanged("Preview_Side2_Regmark26");
                OnPropertyChanged("Preview_Side2_Regmark26_Left");
                OnPropertyChanged("Preview_Side2_Regmark26_Top");
                OnPropertyChanged("Preview_Side2_Regmark27");
                OnPropertyChanged("Preview_Side2_Regmark27_Left");
                OnPropertyChanged("Preview_Side2_Regmark27_Top");
                OnPropertyChanged("Preview_Side2_Regmark28");
                OnPropertyChanged("Preview_Side2_Regmark28_Left");
                OnPropertyChanged("Preview_Side2_Regmark28_Top");
                OnPropertyChanged("Preview_Side2_Regmark29");
                OnPropertyChanged("Preview_Side2_Regmark29_Left");
                OnPropertyChanged("Preview_Side2_Regmark29_Top");
                OnPropertyChanged("Preview_Side2_Regmark30");
                OnPropertyChanged("Preview_Side2_Regmark30_Left");
                OnPropertyChanged("Preview_Side2_Regmark30_Top");

                OnPropertyChanged("Preview_Side2_Regmark31");
                OnPropertyChanged("Preview_Side2_Regmark31_Left");
                OnPropertyChanged("Preview_Side2_Regmark31_Top");
                OnPropertyChanged("Preview_Side2_Regmark32");
                OnPropertyChanged("Preview_Side2_Regmark32_Left");
                OnPropertyChanged("Preview_Side2_Regmark32_Top");
                OnPropertyChanged("Preview_Side2_Regmark33");
                OnPropertyChanged("Preview_Side2_Regmark33_Left");
                OnPropertyChanged("Preview_Side2_Regmark33_Top");
                OnPropertyChanged("Preview_Side2_Regmark34");
                OnPropertyChanged("Preview_Side2_Regmark34_Left");
                OnPropertyChanged("Preview_Side2_Regmark34_Top");
                OnPropertyChanged("Preview_Side2_Regmark35");
                OnPropertyChanged("Preview_Side2_Regmark35_Left");
                OnPropertyChanged("Preview_Side2_Regmark35_Top");
            }
        }
    #endregion
    }
}
