/*
 * Fills the preview state for one side of a 4 by 4 sheet: a label and an orientation string for
 * each of sixteen cells, each cell's left and top position, and which colour patch and job
 * information entry to show. PageView_4x4 first builds everything in local 25-slot arrays. It
 * gives every cell the same orientation and a fixed grid position, then chooses each cell's label
 * through nested switches on BindFoldPrintType, Templates, FinishedRotate and, for some types,
 * NupLayout. Labels are read from the _page_numNN fields with rotation keys 0, 90, 180 or 270. The
 * mark setters run before the labels are chosen, and the local arrays are copied into the shared
 * _Preview_Side1_* or _Preview_Side2_* fields only at the very end.
 */
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        #region methods
        /// <summary>
        /// Rebuilds the preview for one side. nSide equal to 1 selects side 1, and every other
        /// value, including 0 or 2, takes the side-2 branch. The method reads dialog settings
        /// through Get&lt;T&gt; and writes _SheetNum_X and _SheetNum_Y. It overwrites all 25
        /// entries of the chosen side's number, page, left and top fields and leaves the other
        /// side's fields untouched, so showing both sides takes two calls.
        /// </summary>
        private void PageView_4x4(int nSide)
        {
            // The arrays have 25 slots, but no path here gives a label, orientation or position to
            // any slot past 15. Slots 16 to 24 therefore stay at the empty string or 0.0. They are
            // still copied out at the end, so each preview field they are copied into must hold at
            // least 25 entries, or the copy loop throws IndexOutOfRangeException.
            string[] arrayPageNum = new string[25];
            string[] arrayPageView = new string[25];
            double[] arrayLeft = new double[25];
            double[] arrayTop = new double[25];
            // Starts empty. Both branches of both direction tests below assign it, so by the time
            // it is copied into the cells it is always _page_orient[0] or _page_orient[1], and any
            // other entries of _page_orient are never used here.
            string pageOrient = "";

            // Keys into each _page_numNN field, named by the angle they hold. For example,
            // _page_num04[p270] reads the entry of _page_num04 stored under key 270. All four
            // values are used, so every _page_numNN field referenced below must answer for the key
            // it is given, or that lookup fails for the branch that uses it.
            int p0 = 0;
            int p90 = 90;
            int p180 = 180;
            int p270 = 270;

            // Both values are stored in fields before the SetPageMark, SetBackMark and
            // SetBackSignature calls, which are passed them. All cell arithmetic in this method,
            // such as i % 4, i / 4 and the strides of 4 and 8, assumes exactly four columns and
            // four rows regardless of these fields.
            _SheetNum_X = 4;
            _SheetNum_Y = 4;

            // Replaces the null defaults of the new string arrays with empty strings. Several
            // paths assign no labels at all (an unmatched BindFoldPrintType, Templates or
            // NupLayout value, or a type with no table for the chosen side), and those cells then
            // show an empty label rather than null. The 0.0f literals are float constants widened
            // to double, so the stored value is exactly 0.0.
            for (int i = 0; i < 25; i++)
            {
                arrayPageNum[i] = "";
                arrayPageView[i] = "";
                arrayLeft[i] = 0.0f;
                arrayTop[i] = 0.0f;
            }

            //================================
            // 仕上り見開き関連処理
            //================================
            if (Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                // The orientation depends on the direction and the rotation together. With
                // FinishSheetDirection TATE, FinishedRotate AS_IS picks _page_orient[0] and any
                // other rotation value picks [1]. With any other direction the two are swapped.
                // Changing both settings at once therefore gives back the same orientation.
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    pageOrient = _page_orient[0];
                }
                else
                {
                    pageOrient = _page_orient[1];
                }
            }
            else
            {
                // Non-TATE direction: the mapping is the mirror image of the TATE branch, so AS_IS
                // here selects _page_orient[1] and every other FinishedRotate value selects
                // _page_orient[0].
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    pageOrient = _page_orient[1];
                }
                else
                {
                    pageOrient = _page_orient[0];
                }
            }
            // Every one of the sixteen cells gets the same orientation string. Its position comes
            // from its index, in column i % 4 and row i / 4, each step 40 units from a 49-unit
            // start. For example, cell 6 is column 2, row 1, so left = 49 + 2*40 = 129 and top =
            // 49 + 1*40 = 89. Cell 15 lands at 169, 169. The label tables below index cells in the
            // same order: row by row, left to right.
            for (int i = 0; i < 16; i++)
            {
                arrayPageView[i] = pageOrient;
                arrayLeft[i] = 49.0 + (i % 4) * 40.0;
                arrayTop[i] = 49.0 + (i / 4) * 40.0;
            }
            //================================

            this.SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);

            {
                // When BackMark is false, SetBackMark is passed a zero grid instead of the 4 by 4
                // size. Because this sits outside the nSide test, the same choice is made for side
                // 1 and side 2 alike.
                if (Get<bool>("BackMark") == false)
                {
                    this.SetBackMark(0, 0);
                }
                else
                {
                    this.SetBackMark(_SheetNum_X, _SheetNum_Y);
                }
            }

            {
                // BackSignature follows the same pattern: false passes 0, 0 and true passes the
                // stored grid size. The bare braces around this block and the one above only scope
                // the statements and change nothing at run time.
                if (Get<bool>("BackSignature") == false)
                {
                    this.SetBackSignature(0, 0);
                }
                else
                {
                    this.SetBackSignature(_SheetNum_X, _SheetNum_Y);
                }
            }

            // Side 1 path. Colour patch and job information are first set to entry 0 of
            // _ColorPatch and _JobInfo. Only the BindFoldPrintType "4" branch changes them, so for
            // every other type, side 1 ignores the ImpositionColorPatch and
            // ImpositionJobInformation flags.
            if (nSide == 1)
            {
                _Preview_Side1_ColorPatch = _ColorPatch[0];
                _Preview_Side1_JobInfo = _JobInfo[0];

                // BindFoldPrintType is read as a string and compared with "0" to "7". Any other
                // value, including null, reaches the default case, which assigns no labels. Types
                // "0" and "2" share one table set and types "1" and "3" share another, so a change
                // to one of a pair changes both.
                switch (Get<string>("BindFoldPrintType"))
                {
                    case "0":
                    case "2":
                        // Templates selects the arrangement within the type. Each template has two
                        // fills: one for FinishedRotate AS_IS, and one for every other rotation
                        // value. The second uses the p90 or p270 entries and usually lays the
                        // labels out down columns instead of along rows.
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                // With AS_IS, template "0" alternates two labels along each row.
                                // Even cells get _page_num04[p0] and odd cells get
                                // _page_num01[p0], so every row reads 04, 01, 04, 01.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 16; i++)
                                    {
                                        if (i % 2 == 0)
                                        {
                                            arrayPageNum[i] = _page_num04[p0];
                                        }
                                        else
                                        {
                                            arrayPageNum[i] = _page_num01[p0];
                                        }
                                    }
                                }
                                else
                                {
                                    // In the rotated case the alternation runs by rows instead. i
                                    // % 8 <= 3 is true for rows 0 and 2 (cells 0–3 and 8–11),
                                    // which take _page_num04[p90], while rows 1 and 3 take
                                    // _page_num01[p90]. For example, cell 9 gives 9 % 8 = 1, so it
                                    // gets the 04 label.
                                    for (int i = 0; i < 16; i++)
                                    {
                                        if (i % 8 <= 3)
                                        {
                                            arrayPageNum[i] = _page_num04[p90];
                                        }
                                        else
                                        {
                                            arrayPageNum[i] = _page_num01[p90];
                                        }
                                    }
                                }
                                break;
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // With AS_IS, template "1" fills two row pairs with the same
                                    // eight labels: i = 0 writes cells 0–7 and i = 1 writes cells
                                    // 8–15. In each pair, the upper row holds 05 and 04 at key 180
                                    // and the lower row holds 08 and 01 at key 0. Each pair of
                                    // labels appears twice along its row.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 8 + 0] = _page_num05[p180];
                                        arrayPageNum[i * 8 + 1] = _page_num04[p180];
                                        arrayPageNum[i * 8 + 2] = _page_num05[p180];
                                        arrayPageNum[i * 8 + 3] = _page_num04[p180];
                                        arrayPageNum[i * 8 + 4] = _page_num08[p0];
                                        arrayPageNum[i * 8 + 5] = _page_num01[p0];
                                        arrayPageNum[i * 8 + 6] = _page_num08[p0];
                                        arrayPageNum[i * 8 + 7] = _page_num01[p0];
                                    }
                                }
                                else
                                {
                                    // Rotated template "1" keeps the same two-row blocks but
                                    // alternates keys by column. Even columns use p90 and odd
                                    // columns use p270, with 08/05 in the upper row and 01/04 in
                                    // the lower. For example, cell 13 is i = 1, offset 5, so it
                                    // gets _page_num04[p270].
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 8 + 0] = _page_num08[p90];
                                        arrayPageNum[i * 8 + 1] = _page_num05[p270];
                                        arrayPageNum[i * 8 + 2] = _page_num08[p90];
                                        arrayPageNum[i * 8 + 3] = _page_num05[p270];
                                        arrayPageNum[i * 8 + 4] = _page_num01[p90];
                                        arrayPageNum[i * 8 + 5] = _page_num04[p270];
                                        arrayPageNum[i * 8 + 6] = _page_num01[p90];
                                        arrayPageNum[i * 8 + 7] = _page_num04[p270];
                                    }
                                }
                                break;
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // With AS_IS, template "2" uses eight different labels per row
                                    // pair, repeated for rows 0–1 and rows 2–3. The upper row
                                    // reads 05, 12, 09, 08 at key 180 and the lower row reads 04,
                                    // 13, 16, 01 at key 0.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 8 + 0] = _page_num05[p180];
                                        arrayPageNum[i * 8 + 1] = _page_num12[p180];
                                        arrayPageNum[i * 8 + 2] = _page_num09[p180];
                                        arrayPageNum[i * 8 + 3] = _page_num08[p180];
                                        arrayPageNum[i * 8 + 4] = _page_num04[p0];
                                        arrayPageNum[i * 8 + 5] = _page_num13[p0];
                                        arrayPageNum[i * 8 + 6] = _page_num16[p0];
                                        arrayPageNum[i * 8 + 7] = _page_num01[p0];
                                    }
                                }
                                else
                                {
                                    // The rotated fill works by columns. The stride is 2, so i = 0
                                    // fills columns 0 and 1, and i = 1 fills columns 2 and 3,
                                    // giving both column pairs the same labels. In each pair, the
                                    // left column uses p90 and the right column uses p270. For
                                    // example, cell 10 (i = 1, offset 8) gets _page_num16[p90],
                                    // and column 0 reads 04, 13, 16, 01 from top to bottom.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 2 + 0] = _page_num04[p90];
                                        arrayPageNum[i * 2 + 1] = _page_num05[p270];
                                        arrayPageNum[i * 2 + 4] = _page_num13[p90];
                                        arrayPageNum[i * 2 + 5] = _page_num12[p270];
                                        arrayPageNum[i * 2 + 8] = _page_num16[p90];
                                        arrayPageNum[i * 2 + 9] = _page_num09[p270];
                                        arrayPageNum[i * 2 + 12] = _page_num01[p90];
                                        arrayPageNum[i * 2 + 13] = _page_num08[p270];
                                    }
                                }
                                break;
                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // With AS_IS, template "3" repeats one row in all four rows:
                                    // 07, 08, 01, 02 at key 0. Here i picks the row and i * 4 is
                                    // that row's first cell.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i * 4 + 0] = _page_num07[p0];
                                        arrayPageNum[i * 4 + 1] = _page_num08[p0];
                                        arrayPageNum[i * 4 + 2] = _page_num01[p0];
                                        arrayPageNum[i * 4 + 3] = _page_num02[p0];
                                    }
                                }
                                else
                                {
                                    // Rotated template "3" is the transpose: i is now the column,
                                    // and each row holds a single label across all four cells.
                                    // Rows 0 to 3 hold 07, 08, 01 and 02, all at key 90.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i + 0] = _page_num07[p90];
                                        arrayPageNum[i + 4] = _page_num08[p90];
                                        arrayPageNum[i + 8] = _page_num01[p90];
                                        arrayPageNum[i + 12] = _page_num02[p90];
                                    }
                                }
                                break;
                            case "4":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "4" places the same 2 by 2 block (07, 01 over 08,
                                    // 02) four times. Even i writes cells i*4, i*4+1, i*4+4 and
                                    // i*4+5. Odd i steps back two to i*4-2, i*4-1, i*4+2 and
                                    // i*4+3. So i = 0 fills 0, 1, 4, 5; i = 1 fills 2, 3, 6, 7; i
                                    // = 2 fills 8, 9, 12, 13; and i = 3 fills 10, 11, 14, 15. The
                                    // odd branch never goes below index 2, because its smallest i
                                    // is 1.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        if (i % 2 == 0)
                                        {
                                            arrayPageNum[i * 4 + 0] = _page_num07[p0];
                                            arrayPageNum[i * 4 + 1] = _page_num01[p0];
                                            arrayPageNum[i * 4 + 4] = _page_num08[p0];
                                            arrayPageNum[i * 4 + 5] = _page_num02[p0];
                                        }
                                        else
                                        {
                                            arrayPageNum[i * 4 - 2] = _page_num07[p0];
                                            arrayPageNum[i * 4 - 1] = _page_num01[p0];
                                            arrayPageNum[i * 4 + 2] = _page_num08[p0];
                                            arrayPageNum[i * 4 + 3] = _page_num02[p0];
                                        }
                                    }
                                }
                                else
                                {
                                    // Rotated template "4" uses the same four quadrants, but each
                                    // block is 08, 07 over 02, 01, so the labels swap places
                                    // inside the block. All entries use key 90.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        if (i % 2 == 0)
                                        {
                                            arrayPageNum[i * 4 + 0] = _page_num08[p90];
                                            arrayPageNum[i * 4 + 1] = _page_num07[p90];
                                            arrayPageNum[i * 4 + 4] = _page_num02[p90];
                                            arrayPageNum[i * 4 + 5] = _page_num01[p90];
                                        }
                                        else
                                        {
                                            arrayPageNum[i * 4 - 2] = _page_num08[p90];
                                            arrayPageNum[i * 4 - 1] = _page_num07[p90];
                                            arrayPageNum[i * 4 + 2] = _page_num02[p90];
                                            arrayPageNum[i * 4 + 3] = _page_num01[p90];
                                        }
                                    }
                                }
                                break;
                            case "5":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // With AS_IS, template "5" repeats one row pair in rows 0–1
                                    // and rows 2–3: 13, 15, 01, 03 above 14, 16, 02, 04, all at
                                    // key 0.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 8 + 0] = _page_num13[p0];
                                        arrayPageNum[i * 8 + 1] = _page_num15[p0];
                                        arrayPageNum[i * 8 + 2] = _page_num01[p0];
                                        arrayPageNum[i * 8 + 3] = _page_num03[p0];
                                        arrayPageNum[i * 8 + 4] = _page_num14[p0];
                                        arrayPageNum[i * 8 + 5] = _page_num16[p0];
                                        arrayPageNum[i * 8 + 6] = _page_num02[p0];
                                        arrayPageNum[i * 8 + 7] = _page_num04[p0];
                                    }
                                }
                                else
                                {
                                    // Rotated template "5" repeats one column pair instead.
                                    // Columns 0 and 2 read 14, 16, 02, 04 from top to bottom, and
                                    // columns 1 and 3 read 13, 15, 01, 03, all at key 90.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 2 + 0] = _page_num14[p90];
                                        arrayPageNum[i * 2 + 1] = _page_num13[p90];
                                        arrayPageNum[i * 2 + 4] = _page_num16[p90];
                                        arrayPageNum[i * 2 + 5] = _page_num15[p90];
                                        arrayPageNum[i * 2 + 8] = _page_num02[p90];
                                        arrayPageNum[i * 2 + 9] = _page_num01[p90];
                                        arrayPageNum[i * 2 + 12] = _page_num04[p90];
                                        arrayPageNum[i * 2 + 13] = _page_num03[p90];
                                    }
                                }
                                break;
                            case "6":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // With AS_IS, template "6" uses the same eight labels as
                                    // template "5" in a different order: 13, 14, 01, 02 above 15,
                                    // 16, 03, 04, repeated for both row pairs at key 0.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 8 + 0] = _page_num13[p0];
                                        arrayPageNum[i * 8 + 1] = _page_num14[p0];
                                        arrayPageNum[i * 8 + 2] = _page_num01[p0];
                                        arrayPageNum[i * 8 + 3] = _page_num02[p0];
                                        arrayPageNum[i * 8 + 4] = _page_num15[p0];
                                        arrayPageNum[i * 8 + 5] = _page_num16[p0];
                                        arrayPageNum[i * 8 + 6] = _page_num03[p0];
                                        arrayPageNum[i * 8 + 7] = _page_num04[p0];
                                    }
                                }
                                else
                                {
                                    // In rotated template "6", columns 0 and 2 read 15, 16, 03, 04
                                    // from top to bottom, and columns 1 and 3 read 13, 14, 01, 02,
                                    // at key 90.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 2 + 0] = _page_num15[p90];
                                        arrayPageNum[i * 2 + 1] = _page_num13[p90];
                                        arrayPageNum[i * 2 + 4] = _page_num16[p90];
                                        arrayPageNum[i * 2 + 5] = _page_num14[p90];
                                        arrayPageNum[i * 2 + 8] = _page_num03[p90];
                                        arrayPageNum[i * 2 + 9] = _page_num01[p90];
                                        arrayPageNum[i * 2 + 12] = _page_num04[p90];
                                        arrayPageNum[i * 2 + 13] = _page_num02[p90];
                                    }
                                }
                                break;
                            // An unlisted Templates value writes no labels. All sixteen cells keep
                            // their empty label, while the orientation and positions set earlier
                            // still reach the preview.
                            default:
                                break;
                        }
                        break;

                    // Types "1" and "3" cover the same templates "0" to "6" as types "0" and "2",
                    // but mostly with other keys and orders. Where types "0" and "2" used key 0
                    // for a row, these often use 180, and where they used 90 these often use 270.
                    // Side-1 edits to one type pair therefore do not carry over to the other.
                    case "1":
                    case "3":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                // Template "0" keeps the 04, 01 alternation along each row, but
                                // reads the key-180 entries.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 16; i++)
                                    {
                                        if (i % 2 == 0)
                                        {
                                            arrayPageNum[i] = _page_num04[p180];
                                        }
                                        else
                                        {
                                            arrayPageNum[i] = _page_num01[p180];
                                        }
                                    }
                                }
                                else
                                {
                                    // Rotated: rows 0 and 2 get _page_num04[p270] and rows 1 and 3
                                    // get _page_num01[p270], using the same i % 8 <= 3 row-pair
                                    // test as type "0".
                                    for (int i = 0; i < 16; i++)
                                    {
                                        if (i % 8 <= 3)
                                        {
                                            arrayPageNum[i] = _page_num04[p270];
                                        }
                                        else
                                        {
                                            arrayPageNum[i] = _page_num01[p270];
                                        }
                                    }
                                }
                                break;

                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Here template "1" builds 2 by 2 blocks. With i < 2 it fills
                                    // the top half (i = 0 gives cells 0, 1, 4, 5 and i = 1 gives
                                    // 2, 3, 6, 7). With i >= 2 it adds 4 more, so i = 2 gives 8,
                                    // 9, 12, 13 and i = 3 gives 10, 11, 14, 15. Each block holds
                                    // 05, 04 at key 0 over 08, 01 at key 180.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        if (i < 2)
                                        {
                                            arrayPageNum[i * 2 + 0] = _page_num05[p0];
                                            arrayPageNum[i * 2 + 1] = _page_num04[p0];
                                            arrayPageNum[i * 2 + 4] = _page_num08[p180];
                                            arrayPageNum[i * 2 + 5] = _page_num01[p180];
                                        }
                                        else
                                        {
                                            arrayPageNum[i * 2 + 4] = _page_num05[p0];
                                            arrayPageNum[i * 2 + 5] = _page_num04[p0];
                                            arrayPageNum[i * 2 + 8] = _page_num08[p180];
                                            arrayPageNum[i * 2 + 9] = _page_num01[p180];
                                        }
                                    }
                                }
                                else
                                {
                                    // In rotated template "1", each block holds 08 at key 270 and
                                    // 05 at key 90 above 01 at 270 and 04 at 90. Left-hand cells
                                    // of each block always use 270 and right-hand cells always use
                                    // 90.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        if (i < 2)
                                        {
                                            arrayPageNum[i * 2 + 0] = _page_num08[p270];
                                            arrayPageNum[i * 2 + 1] = _page_num05[p90];
                                            arrayPageNum[i * 2 + 4] = _page_num01[p270];
                                            arrayPageNum[i * 2 + 5] = _page_num04[p90];
                                        }
                                        else
                                        {
                                            arrayPageNum[i * 2 + 4] = _page_num08[p270];
                                            arrayPageNum[i * 2 + 5] = _page_num05[p90];
                                            arrayPageNum[i * 2 + 8] = _page_num01[p270];
                                            arrayPageNum[i * 2 + 9] = _page_num04[p90];
                                        }
                                    }
                                }
                                break;

                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "2" here uses the same labels as in type "0", but
                                    // puts key 0 on the upper row and key 180 on the lower: 05,
                                    // 12, 09, 08 over 04, 13, 16, 01, repeated for both row pairs.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 8 + 0] = _page_num05[p0];
                                        arrayPageNum[i * 8 + 1] = _page_num12[p0];
                                        arrayPageNum[i * 8 + 2] = _page_num09[p0];
                                        arrayPageNum[i * 8 + 3] = _page_num08[p0];
                                        arrayPageNum[i * 8 + 4] = _page_num04[p180];
                                        arrayPageNum[i * 8 + 5] = _page_num13[p180];
                                        arrayPageNum[i * 8 + 6] = _page_num16[p180];
                                        arrayPageNum[i * 8 + 7] = _page_num01[p180];
                                    }
                                }
                                else
                                {
                                    // Rotated template "2" copies type "0"'s column-pair
                                    // arrangement with the keys exchanged: p270 in the left column
                                    // of each pair and p90 in the right. Column 0 reads 04, 13,
                                    // 16, 01 from top to bottom.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 2 + 0] = _page_num04[p270];
                                        arrayPageNum[i * 2 + 1] = _page_num05[p90];
                                        arrayPageNum[i * 2 + 4] = _page_num13[p270];
                                        arrayPageNum[i * 2 + 5] = _page_num12[p90];
                                        arrayPageNum[i * 2 + 8] = _page_num16[p270];
                                        arrayPageNum[i * 2 + 9] = _page_num09[p90];
                                        arrayPageNum[i * 2 + 12] = _page_num01[p270];
                                        arrayPageNum[i * 2 + 13] = _page_num08[p90];
                                    }
                                }
                                break;

                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // With AS_IS, template "3" repeats 07, 08, 01, 02 along every
                                    // row at key 180.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i * 4 + 0] = _page_num07[p180];
                                        arrayPageNum[i * 4 + 1] = _page_num08[p180];
                                        arrayPageNum[i * 4 + 2] = _page_num01[p180];
                                        arrayPageNum[i * 4 + 3] = _page_num02[p180];
                                    }
                                }
                                else
                                {
                                    // Rotated template "3" puts one label across each whole row:
                                    // rows 0 to 3 hold 07, 08, 01 and 02, at key 270.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i + 0] = _page_num07[p270];
                                        arrayPageNum[i + 4] = _page_num08[p270];
                                        arrayPageNum[i + 8] = _page_num01[p270];
                                        arrayPageNum[i + 12] = _page_num02[p270];
                                    }
                                }
                                break;

                            case "4":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "4" uses the same block indexing as template "1"
                                    // above. Each block holds 08, 02 over 07, 01, all at key 180.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        if (i < 2)
                                        {
                                            arrayPageNum[i * 2 + 0] = _page_num08[p180];
                                            arrayPageNum[i * 2 + 1] = _page_num02[p180];
                                            arrayPageNum[i * 2 + 4] = _page_num07[p180];
                                            arrayPageNum[i * 2 + 5] = _page_num01[p180];
                                        }
                                        else
                                        {
                                            arrayPageNum[i * 2 + 4] = _page_num08[p180];
                                            arrayPageNum[i * 2 + 5] = _page_num02[p180];
                                            arrayPageNum[i * 2 + 8] = _page_num07[p180];
                                            arrayPageNum[i * 2 + 9] = _page_num01[p180];
                                        }
                                    }
                                }
                                else
                                {
                                    // In rotated template "4", each block holds 07, 08 over 01,
                                    // 02, all at key 270.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        if (i < 2)
                                        {
                                            arrayPageNum[i * 2 + 0] = _page_num07[p270];
                                            arrayPageNum[i * 2 + 1] = _page_num08[p270];
                                            arrayPageNum[i * 2 + 4] = _page_num01[p270];
                                            arrayPageNum[i * 2 + 5] = _page_num02[p270];
                                        }
                                        else
                                        {
                                            arrayPageNum[i * 2 + 4] = _page_num07[p270];
                                            arrayPageNum[i * 2 + 5] = _page_num08[p270];
                                            arrayPageNum[i * 2 + 8] = _page_num01[p270];
                                            arrayPageNum[i * 2 + 9] = _page_num02[p270];
                                        }
                                    }
                                }
                                break;

                            case "5":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // With AS_IS, template "5" repeats 14, 16, 02, 04 over 13, 15,
                                    // 01, 03 in rows 0–1 and rows 2–3, all at key 180.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 8 + 0] = _page_num14[p180];
                                        arrayPageNum[i * 8 + 1] = _page_num16[p180];
                                        arrayPageNum[i * 8 + 2] = _page_num02[p180];
                                        arrayPageNum[i * 8 + 3] = _page_num04[p180];
                                        arrayPageNum[i * 8 + 4] = _page_num13[p180];
                                        arrayPageNum[i * 8 + 5] = _page_num15[p180];
                                        arrayPageNum[i * 8 + 6] = _page_num01[p180];
                                        arrayPageNum[i * 8 + 7] = _page_num03[p180];
                                    }
                                }
                                else
                                {
                                    // In rotated template "5", columns 0 and 2 read 13, 15, 01, 03
                                    // from top to bottom, and columns 1 and 3 read 14, 16, 02, 04,
                                    // at key 270.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 2 + 0] = _page_num13[p270];
                                        arrayPageNum[i * 2 + 1] = _page_num14[p270];
                                        arrayPageNum[i * 2 + 4] = _page_num15[p270];
                                        arrayPageNum[i * 2 + 5] = _page_num16[p270];
                                        arrayPageNum[i * 2 + 8] = _page_num01[p270];
                                        arrayPageNum[i * 2 + 9] = _page_num02[p270];
                                        arrayPageNum[i * 2 + 12] = _page_num03[p270];
                                        arrayPageNum[i * 2 + 13] = _page_num04[p270];
                                    }
                                }
                                break;

                            case "6":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        // With AS_IS, template "6" puts 15, 16, 03, 04 over 13,
                                        // 14, 01, 02 in each row pair, at key 180.
                                        arrayPageNum[i * 8 + 0] = _page_num15[p180];
                                        arrayPageNum[i * 8 + 1] = _page_num16[p180];
                                        arrayPageNum[i * 8 + 2] = _page_num03[p180];
                                        arrayPageNum[i * 8 + 3] = _page_num04[p180];
                                        arrayPageNum[i * 8 + 4] = _page_num13[p180];
                                        arrayPageNum[i * 8 + 5] = _page_num14[p180];
                                        arrayPageNum[i * 8 + 6] = _page_num01[p180];
                                        arrayPageNum[i * 8 + 7] = _page_num02[p180];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        // In rotated template "6", columns 0 and 2 read 13, 14,
                                        // 01, 02 and columns 1 and 3 read 15, 16, 03, 04, at key
                                        // 270.
                                        arrayPageNum[i * 2 + 0] = _page_num13[p270];
                                        arrayPageNum[i * 2 + 1] = _page_num15[p270];
                                        arrayPageNum[i * 2 + 4] = _page_num14[p270];
                                        arrayPageNum[i * 2 + 5] = _page_num16[p270];
                                        arrayPageNum[i * 2 + 8] = _page_num01[p270];
                                        arrayPageNum[i * 2 + 9] = _page_num03[p270];
                                        arrayPageNum[i * 2 + 12] = _page_num02[p270];
                                        arrayPageNum[i * 2 + 13] = _page_num04[p270];
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        break;

                    // Type "4" is the only side-1 path that reads the ImpositionColorPatch and
                    // ImpositionJobInformation flags, and only when Templates is "0". Every other
                    // template sets both back to entry 0. The label fill after this block does not
                    // read Templates, so all templates of this type get the same labels.
                    case "4":
                        if (Get<string>("Templates").Equals("0"))
                        {
                            // If "With Color Patch" is true, assign the color paches, 
                            // otherwise assign the color paches which doesn't include "0" numbers.
                            if (Get<bool>("ImpositionColorPatch") == true)
                            {
                                _Preview_Side1_ColorPatch = _ColorPatch[1];
                            }
                            else
                            {
                                _Preview_Side1_ColorPatch = _ColorPatch[0];
                            }

                            if (Get<bool>("ImpositionJobInformation") == true)
                            {
                                _Preview_Side1_JobInfo = _JobInfo[1];
                            }
                            else
                            {
                                _Preview_Side1_JobInfo = _JobInfo[0];
                            }
                        }
                        else
                        {
                            // Any template other than "0" shows entry 0 of both lists, the same
                            // values the side-1 branch set before the type switch.
                            _Preview_Side1_ColorPatch = _ColorPatch[0];
                            _Preview_Side1_JobInfo = _JobInfo[0];
                        }

                        // All sixteen cells get the same label, _page_num01: at key 0 for AS_IS,
                        // or at key 90 for any other rotation.
                        if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                        {
                            for (int i = 0; i < 16; i++)
                            {
                                arrayPageNum[i] = _page_num01[p0];
                            }
                        }
                        else
                        {
                            for (int i = 0; i < 16; i++)
                            {
                                arrayPageNum[i] = _page_num01[p90];
                            }
                        }
                        break;

                    // Type "5" handles only templates "0", "2" and "4", and other templates leave
                    // the labels empty. Each AS_IS case repeats one four-label row in all four
                    // rows. Each rotated case puts the same four labels down the rows in the same
                    // order, one label across each row, at key 90.
                    case "5":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "0": each row reads 03, 08, 01, 02 at key 0.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i * 4 + 0] = _page_num03[p0];
                                        arrayPageNum[i * 4 + 1] = _page_num08[p0];
                                        arrayPageNum[i * 4 + 2] = _page_num01[p0];
                                        arrayPageNum[i * 4 + 3] = _page_num02[p0];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 4; i++)
                                    {
                                        // Rotated: i is the column here, so rows 0 to 3 hold 03,
                                        // 08, 01 and 02, each across its whole row.
                                        arrayPageNum[i + 0] = _page_num03[p90];
                                        arrayPageNum[i + 4] = _page_num08[p90];
                                        arrayPageNum[i + 8] = _page_num01[p90];
                                        arrayPageNum[i + 12] = _page_num02[p90];
                                    }
                                }
                                break;
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 4; i++)
                                    {
                                        // Template "2": each row reads 08, 01, 02, 03 at key 0.
                                        // The rotated fill below puts 08, 01, 02 and 03 in rows 0
                                        // to 3.
                                        arrayPageNum[i * 4 + 0] = _page_num08[p0];
                                        arrayPageNum[i * 4 + 1] = _page_num01[p0];
                                        arrayPageNum[i * 4 + 2] = _page_num02[p0];
                                        arrayPageNum[i * 4 + 3] = _page_num03[p0];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i + 0] = _page_num08[p90];
                                        arrayPageNum[i + 4] = _page_num01[p90];
                                        arrayPageNum[i + 8] = _page_num02[p90];
                                        arrayPageNum[i + 12] = _page_num03[p90];
                                    }
                                }
                                break;
                            case "4":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 4; i++)
                                    {
                                        // Template "4": each row reads 06, 07, 08, 01 at key 0.
                                        // The rotated fill below puts them in rows 0 to 3 in that
                                        // order.
                                        arrayPageNum[i * 4 + 0] = _page_num06[p0];
                                        arrayPageNum[i * 4 + 1] = _page_num07[p0];
                                        arrayPageNum[i * 4 + 2] = _page_num08[p0];
                                        arrayPageNum[i * 4 + 3] = _page_num01[p0];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i + 0] = _page_num06[p90];
                                        arrayPageNum[i + 4] = _page_num07[p90];
                                        arrayPageNum[i + 8] = _page_num08[p90];
                                        arrayPageNum[i + 12] = _page_num01[p90];
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        break;

                    // Type "6" first gathers sixteen labels into arrayPageFormat in source order,
                    // then places them with a permutation chosen by NupLayout. Templates "0" and
                    // "1" use labels 01 to 16, and templates "2" and "3" use the odd labels 01 to
                    // 31. Source index k is read as row k / 4, column k % 4 of a 4 by 4 grid.
                    case "6":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // AS_IS source: index k holds label k + 1 at key 0. C_1_UP
                                    // below copies it in grid order, so 01 lands top-left and 16
                                    // bottom-right.
                                    string[] arrayPageFormat = new string[16]
                                    {
                                        _page_num01[p0], _page_num02[p0], _page_num03[p0], _page_num04[p0], _page_num05[p0], _page_num06[p0], _page_num07[p0], _page_num08[p0],
                                        _page_num09[p0], _page_num10[p0], _page_num11[p0], _page_num12[p0], _page_num13[p0], _page_num14[p0], _page_num15[p0], _page_num16[p0]
                                    };

                                    // Each NupLayout value is a fixed permutation of the source
                                    // grid. An unlisted value assigns nothing and leaves every
                                    // label empty.
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                            for (int i = 0; i < 16; i++)
                                            {
                                                arrayPageNum[i] = arrayPageFormat[i];
                                            }
                                            break;
                                        // C_2_UP transposes the grid: cell i + 4k takes source 4i
                                        // + k. For example, cell 1 (row 0, column 1) gets source
                                        // 4, label 05, and cell 4 gets source 1, label 02.
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[i * 4 + 0];
                                                arrayPageNum[i + 4] = arrayPageFormat[i * 4 + 1];
                                                arrayPageNum[i + 8] = arrayPageFormat[i * 4 + 2];
                                                arrayPageNum[i + 12] = arrayPageFormat[i * 4 + 3];
                                            }
                                            break;
                                        // C_4_UP mirrors each row: cell i + 4k takes source 4k + 3
                                        // − i, so row 0 reads 04, 03, 02, 01 and row 3 reads 16,
                                        // 15, 14, 13.
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[3 - i];
                                                arrayPageNum[i + 4] = arrayPageFormat[7 - i];
                                                arrayPageNum[i + 8] = arrayPageFormat[11 - i];
                                                arrayPageNum[i + 12] = arrayPageFormat[15 - i];
                                            }
                                            break;
                                        // C_8_UP turns the grid a quarter: cell i + 4k takes
                                        // source 12 − 4i + k, which is source row 3 − i, column k.
                                        // Row 0 therefore reads sources 12, 8, 4, 0 (labels 13,
                                        // 09, 05, 01), which is source column 0 from bottom to
                                        // top.
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[12 - i * 4];
                                                arrayPageNum[i + 4] = arrayPageFormat[13 - i * 4];
                                                arrayPageNum[i + 8] = arrayPageFormat[14 - i * 4];
                                                arrayPageNum[i + 12] = arrayPageFormat[15 - i * 4];
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // The rotated source holds the same labels at key 90, and each
                                    // NupLayout value maps to a different permutation than in the
                                    // AS_IS case. Here C_1_UP uses the quarter turn that C_8_UP
                                    // used above, so row 0 reads 13, 09, 05, 01.
                                    string[] arrayPageFormat = new string[16]
                                    {
                                        _page_num01[p90], _page_num02[p90], _page_num03[p90], _page_num04[p90], _page_num05[p90], _page_num06[p90], _page_num07[p90], _page_num08[p90],
                                        _page_num09[p90], _page_num10[p90], _page_num11[p90], _page_num12[p90], _page_num13[p90], _page_num14[p90], _page_num15[p90], _page_num16[p90]
                                    };

                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[12 - i * 4];
                                                arrayPageNum[i + 4] = arrayPageFormat[13 - i * 4];
                                                arrayPageNum[i + 8] = arrayPageFormat[14 - i * 4];
                                                arrayPageNum[i + 12] = arrayPageFormat[15 - i * 4];
                                            }
                                            break;
                                        // Rotated C_2_UP mirrors each row, so row 0 reads 04, 03,
                                        // 02, 01.
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[3 - i];
                                                arrayPageNum[i + 4] = arrayPageFormat[7 - i];
                                                arrayPageNum[i + 8] = arrayPageFormat[11 - i];
                                                arrayPageNum[i + 12] = arrayPageFormat[15 - i];
                                            }
                                            break;
                                        // Rotated C_4_UP: cell i + 4k takes source 15 − 4i − k,
                                        // which is source row 3 − i, column 3 − k. This reflects
                                        // the grid across its anti-diagonal: cell 0 gets source 15
                                        // (label 16), cell 1 gets source 11 (label 12) and cell 4
                                        // gets source 14 (label 15).
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[15 - i * 4];
                                                arrayPageNum[i + 4] = arrayPageFormat[14 - i * 4];
                                                arrayPageNum[i + 8] = arrayPageFormat[13 - i * 4];
                                                arrayPageNum[i + 12] = arrayPageFormat[12 - i * 4];
                                            }
                                            break;
                                        // Rotated C_8_UP reverses the whole list: cell i + 4k
                                        // takes source 15 − 4k − i, so cell 0 gets label 16 and
                                        // cell 15 gets label 01, a half turn of the grid.
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[15 - i];
                                                arrayPageNum[i + 4] = arrayPageFormat[11 - i];
                                                arrayPageNum[i + 8] = arrayPageFormat[7 - i];
                                                arrayPageNum[i + 12] = arrayPageFormat[3 - i];
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                break;
                            case "2":
                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Templates "2" and "3" build the source from odd labels only,
                                    // so index k holds label 2k + 1, from 01 to 31. The
                                    // permutations that follow are the same ones used for
                                    // templates "0" and "1", so only the labels differ.
                                    string[] arrayPageFormat = new string[16]
                                    {
                                        _page_num01[p0], _page_num03[p0], _page_num05[p0], _page_num07[p0], _page_num09[p0], _page_num11[p0], _page_num13[p0], _page_num15[p0],
                                        _page_num17[p0], _page_num19[p0], _page_num21[p0], _page_num23[p0], _page_num25[p0], _page_num27[p0], _page_num29[p0], _page_num31[p0]
                                    };

                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                            for (int i = 0; i < 16; i++)
                                            {
                                                arrayPageNum[i] = arrayPageFormat[i];
                                            }
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[i * 4 + 0];
                                                arrayPageNum[i + 4] = arrayPageFormat[i * 4 + 1];
                                                arrayPageNum[i + 8] = arrayPageFormat[i * 4 + 2];
                                                arrayPageNum[i + 12] = arrayPageFormat[i * 4 + 3];
                                            }
                                            break;
                                        // With the odd-label source, C_4_UP makes row 0 read 07,
                                        // 05, 03, 01.
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[3 - i];
                                                arrayPageNum[i + 4] = arrayPageFormat[7 - i];
                                                arrayPageNum[i + 8] = arrayPageFormat[11 - i];
                                                arrayPageNum[i + 12] = arrayPageFormat[15 - i];
                                            }
                                            break;
                                        // C_8_UP with odd labels: row 0 takes sources 12, 8, 4, 0,
                                        // which are labels 25, 17, 09, 01.
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[12 - i * 4];
                                                arrayPageNum[i + 4] = arrayPageFormat[13 - i * 4];
                                                arrayPageNum[i + 8] = arrayPageFormat[14 - i * 4];
                                                arrayPageNum[i + 12] = arrayPageFormat[15 - i * 4];
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated odd-label source at key 90, placed with the same
                                    // rotated permutations as templates "0" and "1".
                                    string[] arrayPageFormat = new string[16]
                                    {
                                        _page_num01[p90], _page_num03[p90], _page_num05[p90], _page_num07[p90], _page_num09[p90], _page_num11[p90], _page_num13[p90], _page_num15[p90],
                                        _page_num17[p90], _page_num19[p90], _page_num21[p90], _page_num23[p90], _page_num25[p90], _page_num27[p90], _page_num29[p90], _page_num31[p90]
                                    };

                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        // Rotated C_1_UP quarter turn: row 0 reads labels 25, 17,
                                        // 09, 01 from sources 12, 8, 4, 0.
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[12 - i * 4];
                                                arrayPageNum[i + 4] = arrayPageFormat[13 - i * 4];
                                                arrayPageNum[i + 8] = arrayPageFormat[14 - i * 4];
                                                arrayPageNum[i + 12] = arrayPageFormat[15 - i * 4];
                                            }
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[3 - i];
                                                arrayPageNum[i + 4] = arrayPageFormat[7 - i];
                                                arrayPageNum[i + 8] = arrayPageFormat[11 - i];
                                                arrayPageNum[i + 12] = arrayPageFormat[15 - i];
                                            }
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[15 - i * 4];
                                                arrayPageNum[i + 4] = arrayPageFormat[14 - i * 4];
                                                arrayPageNum[i + 8] = arrayPageFormat[13 - i * 4];
                                                arrayPageNum[i + 12] = arrayPageFormat[12 - i * 4];
                                            }
                                            break;
                                        // Rotated C_8_UP half turn: cell 0 gets label 31 and cell
                                        // 15 gets label 01.
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[15 - i];
                                                arrayPageNum[i + 4] = arrayPageFormat[11 - i];
                                                arrayPageNum[i + 8] = arrayPageFormat[7 - i];
                                                arrayPageNum[i + 12] = arrayPageFormat[3 - i];
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        break;

                    // Type "7" builds the same source lists as type "6", but never reads
                    // NupLayout. AS_IS always shows the list in grid order, and the rotated case
                    // always uses the quarter turn. Template "0" uses labels 01 to 16, templates
                    // "1" and "2" use the odd labels, and other templates leave the labels empty.
                    case "7":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    string[] arrayPageFormat = new string[16]
                                    {
                                        _page_num01[p0], _page_num02[p0], _page_num03[p0], _page_num04[p0], _page_num05[p0], _page_num06[p0], _page_num07[p0], _page_num08[p0],
                                        _page_num09[p0], _page_num10[p0], _page_num11[p0], _page_num12[p0], _page_num13[p0], _page_num14[p0], _page_num15[p0], _page_num16[p0]
                                    };

                                    for (int i = 0; i < 16; i++)
                                    {
                                        arrayPageNum[i] = arrayPageFormat[i];
                                    }
                                }
                                else
                                {
                                    string[] arrayPageFormat = new string[16]
                                    {
                                        _page_num01[p90], _page_num02[p90], _page_num03[p90], _page_num04[p90], _page_num05[p90], _page_num06[p90], _page_num07[p90], _page_num08[p90],
                                        _page_num09[p90], _page_num10[p90], _page_num11[p90], _page_num12[p90], _page_num13[p90], _page_num14[p90], _page_num15[p90], _page_num16[p90]
                                    };

                                    // Quarter turn: cell i + 4k takes source 12 − 4i + k, so row 0
                                    // reads labels 13, 09, 05, 01.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i + 0] = arrayPageFormat[12 - i * 4];
                                        arrayPageNum[i + 4] = arrayPageFormat[13 - i * 4];
                                        arrayPageNum[i + 8] = arrayPageFormat[14 - i * 4];
                                        arrayPageNum[i + 12] = arrayPageFormat[15 - i * 4];
                                    }
                                }
                                break;
                            case "1":
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    string[] arrayPageFormat = new string[16]
                                    {
                                        _page_num01[p0], _page_num03[p0], _page_num05[p0], _page_num07[p0], _page_num09[p0], _page_num11[p0], _page_num13[p0], _page_num15[p0],
                                        _page_num17[p0], _page_num19[p0], _page_num21[p0], _page_num23[p0], _page_num25[p0], _page_num27[p0], _page_num29[p0], _page_num31[p0]
                                    };

                                    for (int i = 0; i < 16; i++)
                                    {
                                        arrayPageNum[i] = arrayPageFormat[i];
                                    }
                                }
                                else
                                {
                                    string[] arrayPageFormat = new string[16]
                                    {
                                        _page_num01[p90], _page_num03[p90], _page_num05[p90], _page_num07[p90], _page_num09[p90], _page_num11[p90], _page_num13[p90], _page_num15[p90],
                                        _page_num17[p90], _page_num19[p90], _page_num21[p90], _page_num23[p90], _page_num25[p90], _page_num27[p90], _page_num29[p90], _page_num31[p90]
                                    };

                                    // The same quarter turn on the odd list gives row 0 labels 25,
                                    // 17, 09, 01.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i + 0] = arrayPageFormat[12 - i * 4];
                                        arrayPageNum[i + 4] = arrayPageFormat[13 - i * 4];
                                        arrayPageNum[i + 8] = arrayPageFormat[14 - i * 4];
                                        arrayPageNum[i + 12] = arrayPageFormat[15 - i * 4];
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        break;

                    default:
                        break;
                }

                // Copies all 25 slots into the side-1 preview fields, including the unused slots
                // 16 to 24. Anything a previous call left in those fields is replaced by the empty
                // string or 0.0.
                for (int i = 0; i < 25; i++)
                {
                    _Preview_Side1_Number[i] = arrayPageNum[i];
                    _Preview_Side1_Page[i] = arrayPageView[i];
                    _Preview_Side1_Page_Left[i] = arrayLeft[i];
                    _Preview_Side1_Page_Top[i] = arrayTop[i];
                }
            }
            else
            {
                // Side 2 path. Unlike side 1, the colour patch and job information follow the
                // ImpositionColorPatch and ImpositionJobInformation flags for every type: true
                // picks entry 1 and false picks entry 0. Only type "4" with template "0" sets both
                // back to entry 0 further down.
                if (Get<bool>("ImpositionColorPatch") == true)
                {
                    _Preview_Side2_ColorPatch = _ColorPatch[1];
                }
                else
                {
                    _Preview_Side2_ColorPatch = _ColorPatch[0];
                }

                if (Get<bool>("ImpositionJobInformation") == true)
                {
                    _Preview_Side2_JobInfo = _JobInfo[1];
                }
                else
                {
                    _Preview_Side2_JobInfo = _JobInfo[0];
                }

                // Side 2 switches over the same type and template values as side 1, but with its
                // own labels and keys. For example, template "0" of types "0" and "2" uses 02 and
                // 03 where side 1 used 04 and 01. Editing a side-1 table therefore needs the
                // matching side-2 table checked as well.
                switch (Get<string>("BindFoldPrintType"))
                {
                    case "0":
                    case "2":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "0": even cells get 02 and odd cells get 03, both
                                    // at key 0.
                                    for (int i = 0; i < 16; i++)
                                    {
                                        if (i % 2 == 0)
                                        {
                                            arrayPageNum[i] = _page_num02[p0];
                                        }
                                        else
                                        {
                                            arrayPageNum[i] = _page_num03[p0];
                                        }
                                    }
                                }
                                else
                                {
                                    // Rotated template "0" uses key 270. The row-pair test i % 8
                                    // <= 3 puts 03 in rows 0 and 2 and 02 in rows 1 and 3.
                                    for (int i = 0; i < 16; i++)
                                    {
                                        if (i % 8 <= 3)
                                        {
                                            arrayPageNum[i] = _page_num03[p270];
                                        }
                                        else
                                        {
                                            arrayPageNum[i] = _page_num02[p270];
                                        }
                                    }
                                }
                                break;
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "1": each row pair has 03, 06 at key 180 above 02,
                                    // 07 at key 0, each pair of labels repeated twice along its
                                    // row.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 8 + 0] = _page_num03[p180];
                                        arrayPageNum[i * 8 + 1] = _page_num06[p180];
                                        arrayPageNum[i * 8 + 2] = _page_num03[p180];
                                        arrayPageNum[i * 8 + 3] = _page_num06[p180];
                                        arrayPageNum[i * 8 + 4] = _page_num02[p0];
                                        arrayPageNum[i * 8 + 5] = _page_num07[p0];
                                        arrayPageNum[i * 8 + 6] = _page_num02[p0];
                                        arrayPageNum[i * 8 + 7] = _page_num07[p0];
                                    }
                                }
                                else
                                {
                                    // Rotated template "1": upper rows alternate 06 at key 90 and
                                    // 07 at key 270, and lower rows alternate 03 at 90 and 02 at
                                    // 270.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 8 + 0] = _page_num06[p90];
                                        arrayPageNum[i * 8 + 1] = _page_num07[p270];
                                        arrayPageNum[i * 8 + 2] = _page_num06[p90];
                                        arrayPageNum[i * 8 + 3] = _page_num07[p270];
                                        arrayPageNum[i * 8 + 4] = _page_num03[p90];
                                        arrayPageNum[i * 8 + 5] = _page_num02[p270];
                                        arrayPageNum[i * 8 + 6] = _page_num03[p90];
                                        arrayPageNum[i * 8 + 7] = _page_num02[p270];
                                    }
                                }
                                break;
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "2": 07, 10, 11, 06 at key 180 above 02, 15, 14, 03
                                    // at key 0, in both row pairs.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 8 + 0] = _page_num07[p180];
                                        arrayPageNum[i * 8 + 1] = _page_num10[p180];
                                        arrayPageNum[i * 8 + 2] = _page_num11[p180];
                                        arrayPageNum[i * 8 + 3] = _page_num06[p180];
                                        arrayPageNum[i * 8 + 4] = _page_num02[p0];
                                        arrayPageNum[i * 8 + 5] = _page_num15[p0];
                                        arrayPageNum[i * 8 + 6] = _page_num14[p0];
                                        arrayPageNum[i * 8 + 7] = _page_num03[p0];
                                    }
                                }
                                else
                                {
                                    // Rotated template "2" uses column pairs. The left column
                                    // reads 06, 11, 10, 07 from top to bottom at key 90, and the
                                    // right column reads 03, 14, 15, 02 at key 270.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 2 + 0] = _page_num06[p90];
                                        arrayPageNum[i * 2 + 1] = _page_num03[p270];
                                        arrayPageNum[i * 2 + 4] = _page_num11[p90];
                                        arrayPageNum[i * 2 + 5] = _page_num14[p270];
                                        arrayPageNum[i * 2 + 8] = _page_num10[p90];
                                        arrayPageNum[i * 2 + 9] = _page_num15[p270];
                                        arrayPageNum[i * 2 + 12] = _page_num07[p90];
                                        arrayPageNum[i * 2 + 13] = _page_num02[p270];
                                    }
                                }
                                break;
                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "3": every row reads 03, 04, 05, 06 at key 0.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i * 4 + 0] = _page_num03[p0];
                                        arrayPageNum[i * 4 + 1] = _page_num04[p0];
                                        arrayPageNum[i * 4 + 2] = _page_num05[p0];
                                        arrayPageNum[i * 4 + 3] = _page_num06[p0];
                                    }
                                }
                                else
                                {
                                    // Rotated template "3": rows 0 to 3 hold 06, 05, 04 and 03
                                    // across the whole row, all at key 270.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i + 0] = _page_num06[p270];
                                        arrayPageNum[i + 4] = _page_num05[p270];
                                        arrayPageNum[i + 8] = _page_num04[p270];
                                        arrayPageNum[i + 12] = _page_num03[p270];
                                    }
                                }
                                break;
                            case "4":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "4" uses the same quadrant indexing as side 1's
                                    // template "4". Even i fills cells i*4, +1, +4 and +5, and odd
                                    // i steps back two, so the blocks are cells 0,1,4,5; 2,3,6,7;
                                    // 8,9,12,13; and 10,11,14,15. Each block is 03, 05 over 04, 06
                                    // at key 0.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        if (i % 2 == 0)
                                        {
                                            arrayPageNum[i * 4 + 0] = _page_num03[p0];
                                            arrayPageNum[i * 4 + 1] = _page_num05[p0];
                                            arrayPageNum[i * 4 + 4] = _page_num04[p0];
                                            arrayPageNum[i * 4 + 5] = _page_num06[p0];
                                        }
                                        else
                                        {
                                            arrayPageNum[i * 4 - 2] = _page_num03[p0];
                                            arrayPageNum[i * 4 - 1] = _page_num05[p0];
                                            arrayPageNum[i * 4 + 2] = _page_num04[p0];
                                            arrayPageNum[i * 4 + 3] = _page_num06[p0];
                                        }
                                    }
                                }
                                else
                                {
                                    // Rotated template "4": each quadrant is 05, 06 over 03, 04,
                                    // all at key 270.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        if (i % 2 == 0)
                                        {
                                            arrayPageNum[i * 4 + 0] = _page_num05[p270];
                                            arrayPageNum[i * 4 + 1] = _page_num06[p270];
                                            arrayPageNum[i * 4 + 4] = _page_num03[p270];
                                            arrayPageNum[i * 4 + 5] = _page_num04[p270];
                                        }
                                        else
                                        {
                                            arrayPageNum[i * 4 - 2] = _page_num05[p270];
                                            arrayPageNum[i * 4 - 1] = _page_num06[p270];
                                            arrayPageNum[i * 4 + 2] = _page_num03[p270];
                                            arrayPageNum[i * 4 + 3] = _page_num04[p270];
                                        }
                                    }
                                }
                                break;
                            case "5":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "5": 05, 07, 09, 11 over 06, 08, 10, 12, in both
                                    // row pairs, at key 0.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 8 + 0] = _page_num05[p0];
                                        arrayPageNum[i * 8 + 1] = _page_num07[p0];
                                        arrayPageNum[i * 8 + 2] = _page_num09[p0];
                                        arrayPageNum[i * 8 + 3] = _page_num11[p0];
                                        arrayPageNum[i * 8 + 4] = _page_num06[p0];
                                        arrayPageNum[i * 8 + 5] = _page_num08[p0];
                                        arrayPageNum[i * 8 + 6] = _page_num10[p0];
                                        arrayPageNum[i * 8 + 7] = _page_num12[p0];
                                    }
                                }
                                else
                                {
                                    // Rotated template "5": columns 0 and 2 read 11, 09, 07, 05
                                    // from top to bottom, and columns 1 and 3 read 12, 10, 08, 06,
                                    // at key 270.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 2 + 0] = _page_num11[p270];
                                        arrayPageNum[i * 2 + 1] = _page_num12[p270];
                                        arrayPageNum[i * 2 + 4] = _page_num09[p270];
                                        arrayPageNum[i * 2 + 5] = _page_num10[p270];
                                        arrayPageNum[i * 2 + 8] = _page_num07[p270];
                                        arrayPageNum[i * 2 + 9] = _page_num08[p270];
                                        arrayPageNum[i * 2 + 12] = _page_num05[p270];
                                        arrayPageNum[i * 2 + 13] = _page_num06[p270];
                                    }
                                }
                                break;
                            case "6":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "6": 05, 06, 09, 10 over 07, 08, 11, 12, in both
                                    // row pairs, at key 0.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 8 + 0] = _page_num05[p0];
                                        arrayPageNum[i * 8 + 1] = _page_num06[p0];
                                        arrayPageNum[i * 8 + 2] = _page_num09[p0];
                                        arrayPageNum[i * 8 + 3] = _page_num10[p0];
                                        arrayPageNum[i * 8 + 4] = _page_num07[p0];
                                        arrayPageNum[i * 8 + 5] = _page_num08[p0];
                                        arrayPageNum[i * 8 + 6] = _page_num11[p0];
                                        arrayPageNum[i * 8 + 7] = _page_num12[p0];
                                    }
                                }
                                else
                                {
                                    // Rotated template "6": columns 0 and 2 read 10, 09, 06, 05
                                    // and columns 1 and 3 read 12, 11, 08, 07, at key 270.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 2 + 0] = _page_num10[p270];
                                        arrayPageNum[i * 2 + 1] = _page_num12[p270];
                                        arrayPageNum[i * 2 + 4] = _page_num09[p270];
                                        arrayPageNum[i * 2 + 5] = _page_num11[p270];
                                        arrayPageNum[i * 2 + 8] = _page_num06[p270];
                                        arrayPageNum[i * 2 + 9] = _page_num08[p270];
                                        arrayPageNum[i * 2 + 12] = _page_num05[p270];
                                        arrayPageNum[i * 2 + 13] = _page_num07[p270];
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        break;

                    // Side-2 tables for types "1" and "3", shared by both values as on side 1.
                    case "1":
                    case "3":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "0": 02 on even cells and 03 on odd cells, at key
                                    // 180.
                                    for (int i = 0; i < 16; i++)
                                    {
                                        if (i % 2 == 0)
                                        {
                                            arrayPageNum[i] = _page_num02[p180];
                                        }
                                        else
                                        {
                                            arrayPageNum[i] = _page_num03[p180];
                                        }
                                    }
                                }
                                else
                                {
                                    // Rotated: rows 0 and 2 get 03 at key 90, and rows 1 and 3 get
                                    // 02.
                                    for (int i = 0; i < 16; i++)
                                    {
                                        if (i % 8 <= 3)
                                        {
                                            arrayPageNum[i] = _page_num03[p90];
                                        }
                                        else
                                        {
                                            arrayPageNum[i] = _page_num02[p90];
                                        }
                                    }
                                }
                                break;

                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "1" uses the i < 2 / i >= 2 block indexing, with
                                    // blocks at cells 0,1,4,5; 2,3,6,7; 8,9,12,13; and
                                    // 10,11,14,15. Each block holds 03, 06 at key 0 over 02, 07 at
                                    // key 180.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        if (i < 2)
                                        {
                                            arrayPageNum[i * 2 + 0] = _page_num03[p0];
                                            arrayPageNum[i * 2 + 1] = _page_num06[p0];
                                            arrayPageNum[i * 2 + 4] = _page_num02[p180];
                                            arrayPageNum[i * 2 + 5] = _page_num07[p180];
                                        }
                                        else
                                        {
                                            arrayPageNum[i * 2 + 4] = _page_num03[p0];
                                            arrayPageNum[i * 2 + 5] = _page_num06[p0];
                                            arrayPageNum[i * 2 + 8] = _page_num02[p180];
                                            arrayPageNum[i * 2 + 9] = _page_num07[p180];
                                        }
                                    }
                                }
                                else
                                {
                                    // Rotated template "1": each block has 06 at 270 and 07 at 90
                                    // above 03 at 270 and 02 at 90.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        if (i < 2)
                                        {
                                            arrayPageNum[i * 2 + 0] = _page_num06[p270];
                                            arrayPageNum[i * 2 + 1] = _page_num07[p90];
                                            arrayPageNum[i * 2 + 4] = _page_num03[p270];
                                            arrayPageNum[i * 2 + 5] = _page_num02[p90];
                                        }
                                        else
                                        {
                                            arrayPageNum[i * 2 + 4] = _page_num06[p270];
                                            arrayPageNum[i * 2 + 5] = _page_num07[p90];
                                            arrayPageNum[i * 2 + 8] = _page_num03[p270];
                                            arrayPageNum[i * 2 + 9] = _page_num02[p90];
                                        }
                                    }
                                }
                                break;

                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "2": 07, 10, 11, 06 at key 0 over 02, 15, 14, 03 at
                                    // key 180. These are the same labels as side-2 type "0", with
                                    // the row keys exchanged.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 8 + 0] = _page_num07[p0];
                                        arrayPageNum[i * 8 + 1] = _page_num10[p0];
                                        arrayPageNum[i * 8 + 2] = _page_num11[p0];
                                        arrayPageNum[i * 8 + 3] = _page_num06[p0];
                                        arrayPageNum[i * 8 + 4] = _page_num02[p180];
                                        arrayPageNum[i * 8 + 5] = _page_num15[p180];
                                        arrayPageNum[i * 8 + 6] = _page_num14[p180];
                                        arrayPageNum[i * 8 + 7] = _page_num03[p180];
                                    }
                                }
                                else
                                {
                                    // Rotated template "2": the left column of each pair reads 06,
                                    // 11, 10, 07 at key 270, and the right column reads 03, 14,
                                    // 15, 02 at key 90.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 2 + 0] = _page_num06[p270];
                                        arrayPageNum[i * 2 + 1] = _page_num03[p90];
                                        arrayPageNum[i * 2 + 4] = _page_num11[p270];
                                        arrayPageNum[i * 2 + 5] = _page_num14[p90];
                                        arrayPageNum[i * 2 + 8] = _page_num10[p270];
                                        arrayPageNum[i * 2 + 9] = _page_num15[p90];
                                        arrayPageNum[i * 2 + 12] = _page_num07[p270];
                                        arrayPageNum[i * 2 + 13] = _page_num02[p90];
                                    }
                                }
                                break;

                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "3": every row reads 03, 04, 05, 06 at key 180.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i * 4 + 0] = _page_num03[p180];
                                        arrayPageNum[i * 4 + 1] = _page_num04[p180];
                                        arrayPageNum[i * 4 + 2] = _page_num05[p180];
                                        arrayPageNum[i * 4 + 3] = _page_num06[p180];
                                    }
                                }
                                else
                                {
                                    // Rotated template "3": rows 0 to 3 hold 06, 05, 04 and 03
                                    // across the row, at key 90.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i + 0] = _page_num06[p90];
                                        arrayPageNum[i + 4] = _page_num05[p90];
                                        arrayPageNum[i + 8] = _page_num04[p90];
                                        arrayPageNum[i + 12] = _page_num03[p90];
                                    }
                                }
                                break;

                            case "4":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "4": blocks of 04, 06 over 03, 05 at key 180,
                                    // indexed as in template "1".
                                    for (int i = 0; i < 4; i++)
                                    {
                                        if (i < 2)
                                        {
                                            arrayPageNum[i * 2 + 0] = _page_num04[p180];
                                            arrayPageNum[i * 2 + 1] = _page_num06[p180];
                                            arrayPageNum[i * 2 + 4] = _page_num03[p180];
                                            arrayPageNum[i * 2 + 5] = _page_num05[p180];
                                        }
                                        else
                                        {
                                            arrayPageNum[i * 2 + 4] = _page_num04[p180];
                                            arrayPageNum[i * 2 + 5] = _page_num06[p180];
                                            arrayPageNum[i * 2 + 8] = _page_num03[p180];
                                            arrayPageNum[i * 2 + 9] = _page_num05[p180];
                                        }
                                    }
                                }
                                else
                                {
                                    // Rotated template "4": blocks of 06, 05 over 04, 03 at key
                                    // 90.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        if (i < 2)
                                        {
                                            arrayPageNum[i * 2 + 0] = _page_num06[p90];
                                            arrayPageNum[i * 2 + 1] = _page_num05[p90];
                                            arrayPageNum[i * 2 + 4] = _page_num04[p90];
                                            arrayPageNum[i * 2 + 5] = _page_num03[p90];
                                        }
                                        else
                                        {
                                            arrayPageNum[i * 2 + 4] = _page_num06[p90];
                                            arrayPageNum[i * 2 + 5] = _page_num05[p90];
                                            arrayPageNum[i * 2 + 8] = _page_num04[p90];
                                            arrayPageNum[i * 2 + 9] = _page_num03[p90];
                                        }
                                    }
                                }
                                break;

                            case "5":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "5": 06, 08, 10, 12 over 05, 07, 09, 11 in each row
                                    // pair, at key 180.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 8 + 0] = _page_num06[p180];
                                        arrayPageNum[i * 8 + 1] = _page_num08[p180];
                                        arrayPageNum[i * 8 + 2] = _page_num10[p180];
                                        arrayPageNum[i * 8 + 3] = _page_num12[p180];
                                        arrayPageNum[i * 8 + 4] = _page_num05[p180];
                                        arrayPageNum[i * 8 + 5] = _page_num07[p180];
                                        arrayPageNum[i * 8 + 6] = _page_num09[p180];
                                        arrayPageNum[i * 8 + 7] = _page_num11[p180];
                                    }
                                }
                                else
                                {
                                    // Rotated template "5": columns 0 and 2 read 12, 10, 08, 06
                                    // and columns 1 and 3 read 11, 09, 07, 05, at key 90.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 2 + 0] = _page_num12[p90];
                                        arrayPageNum[i * 2 + 1] = _page_num11[p90];
                                        arrayPageNum[i * 2 + 4] = _page_num10[p90];
                                        arrayPageNum[i * 2 + 5] = _page_num09[p90];
                                        arrayPageNum[i * 2 + 8] = _page_num08[p90];
                                        arrayPageNum[i * 2 + 9] = _page_num07[p90];
                                        arrayPageNum[i * 2 + 12] = _page_num06[p90];
                                        arrayPageNum[i * 2 + 13] = _page_num05[p90];
                                    }
                                }
                                break;

                            case "6":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "6": 07, 08, 11, 12 over 05, 06, 09, 10 in each row
                                    // pair, at key 180.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 8 + 0] = _page_num07[p180];
                                        arrayPageNum[i * 8 + 1] = _page_num08[p180];
                                        arrayPageNum[i * 8 + 2] = _page_num11[p180];
                                        arrayPageNum[i * 8 + 3] = _page_num12[p180];
                                        arrayPageNum[i * 8 + 4] = _page_num05[p180];
                                        arrayPageNum[i * 8 + 5] = _page_num06[p180];
                                        arrayPageNum[i * 8 + 6] = _page_num09[p180];
                                        arrayPageNum[i * 8 + 7] = _page_num10[p180];
                                    }
                                }
                                else
                                {
                                    // Rotated template "6": columns 0 and 2 read 12, 11, 08, 07
                                    // and columns 1 and 3 read 10, 09, 06, 05, at key 90.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        arrayPageNum[i * 2 + 0] = _page_num12[p90];
                                        arrayPageNum[i * 2 + 1] = _page_num10[p90];
                                        arrayPageNum[i * 2 + 4] = _page_num11[p90];
                                        arrayPageNum[i * 2 + 5] = _page_num09[p90];
                                        arrayPageNum[i * 2 + 8] = _page_num08[p90];
                                        arrayPageNum[i * 2 + 9] = _page_num06[p90];
                                        arrayPageNum[i * 2 + 12] = _page_num07[p90];
                                        arrayPageNum[i * 2 + 13] = _page_num05[p90];
                                    }
                                }
                                break;

                            default:
                                break;
                        }
                        break;

                    // Side-2 type "4" chooses its labels by template, while side 1 ignored the
                    // template for its labels. Template "0" assigns no labels, so every cell stays
                    // empty. It also resets colour patch and job information to entry 0,
                    // overriding the flag choice made at the start of the side-2 branch. Templates
                    // other than "0" to "2" leave the labels empty.
                    case "4":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                _Preview_Side2_ColorPatch = _ColorPatch[0];
                                _Preview_Side2_JobInfo = _JobInfo[0];
                                break;
                            case "1":
                                // Template "1": every cell shows 02, at key 0 for AS_IS and at key
                                // 270 otherwise.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 16; i++)
                                    {
                                        arrayPageNum[i] = _page_num02[p0];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 16; i++)
                                    {
                                        arrayPageNum[i] = _page_num02[p270];
                                    }
                                }
                                break;
                            case "2":
                                // Template "2": every cell shows 02, at key 180 for AS_IS and at
                                // key 90 otherwise.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 16; i++)
                                    {
                                        arrayPageNum[i] = _page_num02[p180];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 16; i++)
                                    {
                                        arrayPageNum[i] = _page_num02[p90];
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        break;

                    // Side-2 type "5" shares one table for templates "0" and "2", where side 1 had
                    // separate ones. Template "4" has its own table, and other templates leave the
                    // labels empty.
                    case "5":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // AS_IS: each row reads 04, 05, 06, 07 at key 0.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i * 4 + 0] = _page_num04[p0];
                                        arrayPageNum[i * 4 + 1] = _page_num05[p0];
                                        arrayPageNum[i * 4 + 2] = _page_num06[p0];
                                        arrayPageNum[i * 4 + 3] = _page_num07[p0];
                                    }
                                }
                                else
                                {
                                    // Rotated: rows 0 to 3 hold 07, 06, 05 and 04 across the row,
                                    // at key 270, which is the AS_IS sequence in reverse.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i + 0] = _page_num07[p270];
                                        arrayPageNum[i + 4] = _page_num06[p270];
                                        arrayPageNum[i + 8] = _page_num05[p270];
                                        arrayPageNum[i + 12] = _page_num04[p270];
                                    }
                                }
                                break;
                            case "4":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "4": each row reads 02, 03, 04, 05 at key 0. The
                                    // rotated fill below puts 05, 04, 03 and 02 in rows 0 to 3 at
                                    // key 270.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i * 4 + 0] = _page_num02[p0];
                                        arrayPageNum[i * 4 + 1] = _page_num03[p0];
                                        arrayPageNum[i * 4 + 2] = _page_num04[p0];
                                        arrayPageNum[i * 4 + 3] = _page_num05[p0];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i + 0] = _page_num05[p270];
                                        arrayPageNum[i + 4] = _page_num04[p270];
                                        arrayPageNum[i + 8] = _page_num03[p270];
                                        arrayPageNum[i + 12] = _page_num02[p270];
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        break;

                    // Side-2 type "6" has no template "0" case, so that value leaves every label
                    // empty here, although side 1 fills it. Template "1" uses labels 17 to 32, and
                    // templates "2" and "3" use the even labels 02 to 32. Which permutation each
                    // NupLayout value picks differs from side 1 and also between AS_IS and
                    // rotated.
                    case "6":
                        switch (Get<string>("Templates"))
                        {
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Source index k holds label k + 17 at key 0.
                                    string[] arrayPageFormat = new string[16]
                                    {
                                        _page_num17[p0], _page_num18[p0], _page_num19[p0], _page_num20[p0], _page_num21[p0], _page_num22[p0], _page_num23[p0], _page_num24[p0],
                                        _page_num25[p0], _page_num26[p0], _page_num27[p0], _page_num28[p0], _page_num29[p0], _page_num30[p0], _page_num31[p0], _page_num32[p0]
                                    };

                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        // For AS_IS, C_1_UP to C_8_UP use the same four
                                        // permutations as side 1's AS_IS case: grid order,
                                        // transpose, row mirror and quarter turn. For example,
                                        // C_4_UP makes row 0 read 20, 19, 18, 17.
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                            for (int i = 0; i < 16; i++)
                                            {
                                                arrayPageNum[i] = arrayPageFormat[i];
                                            }
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[i * 4 + 0];
                                                arrayPageNum[i + 4] = arrayPageFormat[i * 4 + 1];
                                                arrayPageNum[i + 8] = arrayPageFormat[i * 4 + 2];
                                                arrayPageNum[i + 12] = arrayPageFormat[i * 4 + 3];
                                            }
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[3 - i];
                                                arrayPageNum[i + 4] = arrayPageFormat[7 - i];
                                                arrayPageNum[i + 8] = arrayPageFormat[11 - i];
                                                arrayPageNum[i + 12] = arrayPageFormat[15 - i];
                                            }
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[12 - i * 4];
                                                arrayPageNum[i + 4] = arrayPageFormat[13 - i * 4];
                                                arrayPageNum[i + 8] = arrayPageFormat[14 - i * 4];
                                                arrayPageNum[i + 12] = arrayPageFormat[15 - i * 4];
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // The rotated source uses key 270. Here C_8_UP copies the list
                                    // in grid order, while C_1_UP turns the grid a quarter the
                                    // other way.
                                    string[] arrayPageFormat = new string[16]
                                    {
                                        _page_num17[p270], _page_num18[p270], _page_num19[p270], _page_num20[p270], _page_num21[p270], _page_num22[p270], _page_num23[p270], _page_num24[p270],
                                        _page_num25[p270], _page_num26[p270], _page_num27[p270], _page_num28[p270], _page_num29[p270], _page_num30[p270], _page_num31[p270], _page_num32[p270]
                                    };

                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        // Rotated C_1_UP: cell i + 4k takes source 4i + 3 − k, so
                                        // row 0 reads sources 3, 7, 11, 15, which are labels 20,
                                        // 24, 28, 32: source column 3 from top to bottom.
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[i * 4 + 3];
                                                arrayPageNum[i + 4] = arrayPageFormat[i * 4 + 2];
                                                arrayPageNum[i + 8] = arrayPageFormat[i * 4 + 1];
                                                arrayPageNum[i + 12] = arrayPageFormat[i * 4 + 0];
                                            }
                                            break;
                                        // Rotated C_2_UP reverses the row order: cell i + 4k takes
                                        // source 12 − 4k + i, so row 0 shows labels 29, 30, 31, 32
                                        // and row 3 shows 17, 18, 19, 20.
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[i + 12];
                                                arrayPageNum[i + 4] = arrayPageFormat[i + 8];
                                                arrayPageNum[i + 8] = arrayPageFormat[i + 4];
                                                arrayPageNum[i + 12] = arrayPageFormat[i + 0];
                                            }
                                            break;
                                        // Rotated C_4_UP transposes, so cell 1 takes source 4
                                        // (label 21) and cell 4 takes source 1 (label 18).
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[i * 4 + 0];
                                                arrayPageNum[i + 4] = arrayPageFormat[i * 4 + 1];
                                                arrayPageNum[i + 8] = arrayPageFormat[i * 4 + 2];
                                                arrayPageNum[i + 12] = arrayPageFormat[i * 4 + 3];
                                            }
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            // Rotated C_8_UP copies the list in grid order, so 17
                                            // lands top-left.
                                            for (int i = 0; i < 16; i++)
                                            {
                                                arrayPageNum[i] = arrayPageFormat[i];
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                break;
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "2": source index k holds the even label 2k + 2 at
                                    // key 0, from 02 to 32.
                                    string[] arrayPageFormat = new string[16]
                                    {
                                        _page_num02[p0], _page_num04[p0], _page_num06[p0], _page_num08[p0], _page_num10[p0], _page_num12[p0], _page_num14[p0], _page_num16[p0],
                                        _page_num18[p0], _page_num20[p0], _page_num22[p0], _page_num24[p0], _page_num26[p0], _page_num28[p0], _page_num30[p0], _page_num32[p0]
                                    };

                                    // For this source, C_4_UP is the one that copies in grid
                                    // order, and C_1_UP mirrors each row. So C_1_UP makes row 0
                                    // read 08, 06, 04, 02.
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[3 - i];
                                                arrayPageNum[i + 4] = arrayPageFormat[7 - i];
                                                arrayPageNum[i + 8] = arrayPageFormat[11 - i];
                                                arrayPageNum[i + 12] = arrayPageFormat[15 - i];
                                            }
                                            break;
                                        // C_2_UP quarter turn: row 0 reads sources 12, 8, 4, 0,
                                        // which are labels 26, 18, 10, 02.
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[12 - i * 4];
                                                arrayPageNum[i + 4] = arrayPageFormat[13 - i * 4];
                                                arrayPageNum[i + 8] = arrayPageFormat[14 - i * 4];
                                                arrayPageNum[i + 12] = arrayPageFormat[15 - i * 4];
                                            }
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                            for (int i = 0; i < 16; i++)
                                            {
                                                arrayPageNum[i] = arrayPageFormat[i];
                                            }
                                            break;
                                        // C_8_UP transposes: cell 4 takes source 1, label 04.
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[i * 4 + 0];
                                                arrayPageNum[i + 4] = arrayPageFormat[i * 4 + 1];
                                                arrayPageNum[i + 8] = arrayPageFormat[i * 4 + 2];
                                                arrayPageNum[i + 12] = arrayPageFormat[i * 4 + 3];
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated even list at key 270. C_1_UP transposes, C_2_UP
                                    // copies in grid order, C_4_UP turns the grid the other way,
                                    // and C_8_UP reverses the row order.
                                    string[] arrayPageFormat = new string[16]
                                    {
                                        _page_num02[p270], _page_num04[p270], _page_num06[p270], _page_num08[p270], _page_num10[p270], _page_num12[p270], _page_num14[p270], _page_num16[p270],
                                        _page_num18[p270], _page_num20[p270], _page_num22[p270], _page_num24[p270], _page_num26[p270], _page_num28[p270], _page_num30[p270], _page_num32[p270]
                                    };

                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[i * 4 + 0];
                                                arrayPageNum[i + 4] = arrayPageFormat[i * 4 + 1];
                                                arrayPageNum[i + 8] = arrayPageFormat[i * 4 + 2];
                                                arrayPageNum[i + 12] = arrayPageFormat[i * 4 + 3];
                                            }
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            for (int i = 0; i < 16; i++)
                                            {
                                                arrayPageNum[i] = arrayPageFormat[i];
                                            }
                                            break;
                                        // Rotated C_4_UP: row 0 reads sources 3, 7, 11, 15, which
                                        // are labels 08, 16, 24, 32.
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[i * 4 + 3];
                                                arrayPageNum[i + 4] = arrayPageFormat[i * 4 + 2];
                                                arrayPageNum[i + 8] = arrayPageFormat[i * 4 + 1];
                                                arrayPageNum[i + 12] = arrayPageFormat[i * 4 + 0];
                                            }
                                            break;
                                        // Rotated C_8_UP: row 0 reads sources 12 to 15, labels 26,
                                        // 28, 30, 32.
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[i + 12];
                                                arrayPageNum[i + 4] = arrayPageFormat[i + 8];
                                                arrayPageNum[i + 8] = arrayPageFormat[i + 4];
                                                arrayPageNum[i + 12] = arrayPageFormat[i + 0];
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                break;
                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "3" matches template "2" cell for cell, except that
                                    // AS_IS reads the key-180 entries and the rotated case reads
                                    // key 90.
                                    string[] arrayPageFormat = new string[16]
                                    {
                                        _page_num02[p180], _page_num04[p180], _page_num06[p180], _page_num08[p180], _page_num10[p180], _page_num12[p180], _page_num14[p180], _page_num16[p180],
                                        _page_num18[p180], _page_num20[p180], _page_num22[p180], _page_num24[p180], _page_num26[p180], _page_num28[p180], _page_num30[p180], _page_num32[p180]
                                    };

                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        // C_1_UP mirrors each row: row 0 reads 08, 06, 04, 02 at
                                        // key 180.
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[3 - i];
                                                arrayPageNum[i + 4] = arrayPageFormat[7 - i];
                                                arrayPageNum[i + 8] = arrayPageFormat[11 - i];
                                                arrayPageNum[i + 12] = arrayPageFormat[15 - i];
                                            }
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[12 - i * 4];
                                                arrayPageNum[i + 4] = arrayPageFormat[13 - i * 4];
                                                arrayPageNum[i + 8] = arrayPageFormat[14 - i * 4];
                                                arrayPageNum[i + 12] = arrayPageFormat[15 - i * 4];
                                            }
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                            for (int i = 0; i < 16; i++)
                                            {
                                                arrayPageNum[i] = arrayPageFormat[i];
                                            }
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[i * 4 + 0];
                                                arrayPageNum[i + 4] = arrayPageFormat[i * 4 + 1];
                                                arrayPageNum[i + 8] = arrayPageFormat[i * 4 + 2];
                                                arrayPageNum[i + 12] = arrayPageFormat[i * 4 + 3];
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated source at key 90, with the same placements as the
                                    // rotated template "2" case.
                                    string[] arrayPageFormat = new string[16]
                                    {
                                        _page_num02[p90], _page_num04[p90], _page_num06[p90], _page_num08[p90], _page_num10[p90], _page_num12[p90], _page_num14[p90], _page_num16[p90],
                                        _page_num18[p90], _page_num20[p90], _page_num22[p90], _page_num24[p90], _page_num26[p90], _page_num28[p90], _page_num30[p90], _page_num32[p90]
                                    };

                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        // Rotated C_1_UP transpose: column 0 reads 02, 04, 06, 08
                                        // from top to bottom, and row 0 reads 02, 10, 18, 26.
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[i * 4 + 0];
                                                arrayPageNum[i + 4] = arrayPageFormat[i * 4 + 1];
                                                arrayPageNum[i + 8] = arrayPageFormat[i * 4 + 2];
                                                arrayPageNum[i + 12] = arrayPageFormat[i * 4 + 3];
                                            }
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            for (int i = 0; i < 16; i++)
                                            {
                                                arrayPageNum[i] = arrayPageFormat[i];
                                            }
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[i * 4 + 3];
                                                arrayPageNum[i + 4] = arrayPageFormat[i * 4 + 2];
                                                arrayPageNum[i + 8] = arrayPageFormat[i * 4 + 1];
                                                arrayPageNum[i + 12] = arrayPageFormat[i * 4 + 0];
                                            }
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            for (int i = 0; i < 4; i++)
                                            {
                                                arrayPageNum[i + 0] = arrayPageFormat[i + 12];
                                                arrayPageNum[i + 4] = arrayPageFormat[i + 8];
                                                arrayPageNum[i + 8] = arrayPageFormat[i + 4];
                                                arrayPageNum[i + 12] = arrayPageFormat[i + 0];
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        break;

                    // Side-2 type "7" handles templates "1" and "2", both with the even list 02 to
                    // 32 and no NupLayout test. Template "0", which side 1 fills, leaves the
                    // labels empty here.
                    case "7":
                        switch (Get<string>("Templates"))
                        {
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    string[] arrayPageFormat = new string[16]
                                    {
                                        _page_num02[p0], _page_num04[p0], _page_num06[p0], _page_num08[p0], _page_num10[p0], _page_num12[p0], _page_num14[p0], _page_num16[p0],
                                        _page_num18[p0], _page_num20[p0], _page_num22[p0], _page_num24[p0], _page_num26[p0], _page_num28[p0], _page_num30[p0], _page_num32[p0]
                                    };

                                    // AS_IS mirrors each row, so row 0 reads 08, 06, 04, 02 and
                                    // row 3 reads 32, 30, 28, 26.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i + 0] = arrayPageFormat[3 - i];
                                        arrayPageNum[i + 4] = arrayPageFormat[7 - i];
                                        arrayPageNum[i + 8] = arrayPageFormat[11 - i];
                                        arrayPageNum[i + 12] = arrayPageFormat[15 - i];
                                    }
                                }
                                else
                                {
                                    string[] arrayPageFormat = new string[16]
                                    {
                                        _page_num02[p270], _page_num04[p270], _page_num06[p270], _page_num08[p270], _page_num10[p270], _page_num12[p270], _page_num14[p270], _page_num16[p270],
                                        _page_num18[p270], _page_num20[p270], _page_num22[p270], _page_num24[p270], _page_num26[p270], _page_num28[p270], _page_num30[p270], _page_num32[p270]
                                    };

                                    // Rotated at key 270 with a transpose: column 0 reads 02, 04,
                                    // 06, 08, and row 0 reads 02, 10, 18, 26.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i + 0] = arrayPageFormat[i * 4 + 0];
                                        arrayPageNum[i + 4] = arrayPageFormat[i * 4 + 1];
                                        arrayPageNum[i + 8] = arrayPageFormat[i * 4 + 2];
                                        arrayPageNum[i + 12] = arrayPageFormat[i * 4 + 3];
                                    }
                                }
                                break;
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "2" places labels exactly as template "1", but
                                    // reads key 180 for AS_IS.
                                    string[] arrayPageFormat = new string[16]
                                    {
                                        _page_num02[p180], _page_num04[p180], _page_num06[p180], _page_num08[p180], _page_num10[p180], _page_num12[p180], _page_num14[p180], _page_num16[p180],
                                        _page_num18[p180], _page_num20[p180], _page_num22[p180], _page_num24[p180], _page_num26[p180], _page_num28[p180], _page_num30[p180], _page_num32[p180]
                                    };

                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i + 0] = arrayPageFormat[3 - i];
                                        arrayPageNum[i + 4] = arrayPageFormat[7 - i];
                                        arrayPageNum[i + 8] = arrayPageFormat[11 - i];
                                        arrayPageNum[i + 12] = arrayPageFormat[15 - i];
                                    }
                                }
                                else
                                {
                                    string[] arrayPageFormat = new string[16]
                                    {
                                        _page_num02[p90], _page_num04[p90], _page_num06[p90], _page_num08[p90], _page_num10[p90], _page_num12[p90], _page_num14[p90], _page_num16[p90],
                                        _page_num18[p90], _page_num20[p90], _page_num22[p90], _page_num24[p90], _page_num26[p90], _page_num28[p90], _page_num30[p90], _page_num32[p90]
                                    };

                                    // Rotated at key 90, with the same transpose as template "1".
                                    for (int i = 0; i < 4; i++)
                                    {
                                        arrayPageNum[i + 0] = arrayPageFormat[i * 4 + 0];
                                        arrayPageNum[i + 4] = arrayPageFormat[i * 4 + 1];
                                        arrayPageNum[i + 8] = arrayPageFormat[i * 4 + 2];
                                        arrayPageNum[i + 12] = arrayPageFormat[i * 4 + 3];
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        break;

                    default:
                        break;
                }

                // Copies all 25 slots into the side-2 fields. The orientation and position values
                // are the same ones side 1 gets, because they were filled before the side test and
                // no branch changes them.
                for (int i = 0; i < 25; i++)
                {
                    _Preview_Side2_Number[i] = arrayPageNum[i];
                    _Preview_Side2_Page[i] = arrayPageView[i];
                    _Preview_Side2_Page_Left[i] = arrayLeft[i];
                    _Preview_Side2_Page_Top[i] = arrayTop[i];
                }
            }
        }
        #endregion
    }
}
