/*
 * Fills one side of a print preview laid out as a 5 by 2 grid. Each of ten page slots gets a
 * position, an orientation string and a page-number string, and the results are copied into the
 * side-1 or side-2 preview arrays that the class shares. Orientation comes from the finish sheet
 * direction combined with the finished rotation. Page numbers come from nested switches on
 * BindFoldPrintType, Templates, FinishedRotate and NupLayout, which pick entries from the
 * _page_num arrays at one of four fixed indices and reorder them into the grid. The grid size is
 * stored in fields and passed to the mark helpers before numbering starts, and the color patch and
 * job information previews are chosen per side along the way.
 */
using System;
using System.Windows;
using System.Windows.Media;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        /// <summary>
        /// Builds the preview for side nSide: 1 selects the front branch and the side-1 fields, and
        /// any other value selects the side-2 branch and fields. Slots are indexed row by row, 0 to
        /// 4 on the top row and 5 to 9 on the bottom row, so slot i sits in column i % 5 and row i
        /// / 5. Settings are read through Get at each decision, so a call reflects whatever values
        /// are stored at that moment. All work is done in local buffers, and the shared preview
        /// fields are written only in the final copy loop.
        /// </summary>
        private void PageView_5x2(int nSide)
        {
            // Local buffers sized 25 to match the 25 entries copied into the preview arrays at the
            // end. This grid uses only slots 0 to 9, so slots 10 to 24 keep their reset values and
            // overwrite whatever an earlier call left in those preview entries.
            string[] strNumber = new string[25];
            string[] strPageVW = new string[25];
            double[] dPageLeft = new double[25];
            double[] dPageTop = new double[25];
            // One orientation value shared by all ten slots. Every path below replaces it, so the
            // empty start value never reaches the preview.
            string portrait = "";

            // Fixed indices into the _page_num arrays. Every page-number lookup below uses one of
            // these four, chosen by side, binding type, template and finished rotation. Their
            // values are used only as indices, so each _page_num array that is read at rotate270 must
            // have an entry at 270.
            int rotate0 = 0;
            int rotate90 = 90;
            int rotate180 = 180;
            int rotate270 = 270;

            // Grid size, kept in fields and passed to the mark helpers: 5 columns by 2 rows. These
            // must be set before SetPageMark, SetBackMark and SetBackSignature below, because
            // those calls take these values as arguments.
            _SheetNum_X = 5;
            _SheetNum_Y = 2;

            // Resets all 25 slots so that unused slots, and any switch path that assigns no
            // numbers, yield empty strings and zero positions. A new string array would otherwise
            // hold nulls.
            for (int i = 0; i < 25; i++)
            {
                strNumber[i] = "";
                strPageVW[i] = "";
                dPageLeft[i] = 0;
                dPageTop[i] = 0;
            }

            // The orientation is the exclusive-or of two settings. LONG with FinishedRotate NON
            // picks _page_orient[0], and LONG with any other rotation picks _page_orient[1]. For
            // example, LONG plus a rotation gives _page_orient[1].
            if (Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                if(Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    portrait = _page_orient[0];
                }
                else
                {
                    portrait = _page_orient[1];
                }
            }
            else
            {
                // For any direction other than LONG the choice is inverted, so NON gives
                // _page_orient[1] and a rotation turns it back to _page_orient[0].
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    portrait = _page_orient[1];
                }
                else
                {
                    portrait = _page_orient[0];
                }
            }

            // ページの向き
            for (int i = 0; i < 10; i++)
            {
                // Every used slot receives the same orientation. The loop stops at 10, so slots 10
                // to 24 keep the empty string.
                strPageVW[i] = portrait;

                // Slots 0 to 4 form the top row at top 89, and slots 5 to 9 form the bottom row at
                // top 129, 40 units lower. Left is 29 plus 40 per column, so the columns start at
                // 29, 69, 109, 149 and 189. For example, slot 7 is column 2 of the bottom row,
                // giving left 29 + 2 * 40 = 109 and top 129.
                if(i < 5)
                {
                    dPageLeft[i] = 29 + ((i - 0) * 40);
                    dPageTop[i] = 89;
                }
                else
                {
                    dPageLeft[i] = 29 + ((i - 5) * 40);
                    dPageTop[i] = 129;
                }
            }

            // Receives the side and the 5 by 2 grid size. It is called for every binding type,
            // before and independent of the page-number switches below.
            SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);

            // BackMark
            if (Get<bool>("BackMark") == false)
            {
                // With the option off, zero columns and zero rows are passed. With it on,
                // SetBackMark gets the full 5 by 2 grid from the fields set above.
                SetBackMark(0, 0);
            }
            else
            {
                SetBackMark(_SheetNum_X, _SheetNum_Y);
            }

            // BackSignature
            if (Get<bool>("BackSignature") == false)
            {
                // Uses the same zero-or-full-grid convention as the back mark, driven by the
                // BackSignature setting.
                SetBackSignature(0, 0);
            }
            else
            {
                SetBackSignature(_SheetNum_X, _SheetNum_Y);
            }

            // Side 1 starts every binding type from ColorPatch and JobInfo entry 0. Only the case
            // "4" branch below may replace them, so on side 1 the ImpositionColorPatch and
            // ImpositionJobInformation settings matter only there. Side 2, in the else branch,
            // reads those settings for every type.
            if (nSide == 1)
            {
                _Preview_Side1_ColorPatch = _ColorPatch[0];
                _Preview_Side1_JobInfo = _JobInfo[0];

                // BindFoldPrintType values other than those handled below fall to default. That
                // leaves all ten numbers as empty strings, although positions and orientation are
                // still set.
                switch (Get<string>("BindFoldPrintType"))
                {
                    // Landscape + One
                    case "0":
                    // Each row repeats a single value: the top row shows _page_num04 and the
                    // bottom row _page_num01, both read at rotate90, so all five slots in a row carry
                    // the same text.
                    case "2":
                        for (int i = 0; i < 10; i++)
                        {
                            if (i < 5)
                                strNumber[i] = _page_num04[rotate90];
                            else
                                strNumber[i] = _page_num01[rotate90];
                        }
                        break;
                    // Landscape + Duplex
                    case "1":
                    // Uses the same two-row pattern as above, but reads at rotate270. Side 2 swaps the
                    // index choice for these groups, with rotate270 for "0" and "2" and rotate90 for "1"
                    // and "3".
                    case "3":
                        for (int i = 0; i < 10; i++)
                        {
                            if (i < 5)
                                strNumber[i] = _page_num04[rotate270];
                            else
                                strNumber[i] = _page_num01[rotate270];
                        }
                        break;

                    //4.8 Z-Fold
                    case "4":

                        //Template
                        if (Get<string>("Templates").Equals("0"))
                        {
                            // ComPatch
                            if (Get<bool>("ImpositionColorPatch"))
                            {
                                // Under template "0", the color patch follows the
                                // ImpositionColorPatch setting: entry 1 when the setting is true,
                                // entry 0 when it is false.
                                _Preview_Side1_ColorPatch = _ColorPatch[1];
                            }
                            else
                            {
                                _Preview_Side1_ColorPatch = _ColorPatch[0];
                            }

                            // Page Infomation
                            if (Get<bool>("ImpositionJobInformation"))
                            {
                                // Job information follows ImpositionJobInformation with the same
                                // mapping: entry 1 when true, entry 0 when false.
                                _Preview_Side1_JobInfo = _JobInfo[1];
                            }
                            else
                            {
                                _Preview_Side1_JobInfo = _JobInfo[0];
                            }
                        }
                        else
                        {
                            // Any template other than "0" forces both previews to entry 0 whatever
                            // the settings say. This matches the side-1 defaults set before the
                            // switch.
                            _Preview_Side1_ColorPatch = _ColorPatch[0];
                            _Preview_Side1_JobInfo = _JobInfo[0];
                        }

                        // Finished
                        if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                        {
                            // All ten slots show one value, decided without regard to the
                            // template: _page_num01 at rotate0 when FinishedRotate is NON, or at rotate90
                            // for any other rotation.
                            for (int i = 0; i < 10; i++)
                            {
                                strNumber[i] = _page_num01[rotate0];
                            }
                        }
                        else
                        {
                            for (int i = 0; i < 10; i++)
                            {
                                strNumber[i] = _page_num01[rotate90];
                            }
                        }
                        break;

                    // Templates "0" and "1" list ten consecutive entries, _page_num01 to
                    // _page_num10. Templates "2" and "3" list every other entry, 01, 03 up to 19.
                    // FinishedRotate picks the index, and NupLayout then decides how the ten
                    // listed values are placed in the grid. Any other template leaves the numbers
                    // empty.
                    case "6":
                        switch (Get<string>("Templates"))
                        {
                            // All Page Print
                            case "0":
                            // Duplex Back Only
                            case "1":
                                // Templates "0" and "1" share one path. NON reads the list at rotate0
                                // and any other rotation at rotate90, and each rotation has its own
                                // set of four arrangements.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // strNum holds the pages in list order. Each NupLayout case
                                    // below maps grid slots to positions in this list, where slot
                                    // i is column i of the top row and slot i + 5 is column i of
                                    // the bottom row.
                                    string[] strNum = new string[] {
                                        _page_num01[rotate0],
                                        _page_num02[rotate0],
                                        _page_num03[rotate0],
                                        _page_num04[rotate0],
                                        _page_num05[rotate0],
                                        _page_num06[rotate0],
                                        _page_num07[rotate0],
                                        _page_num08[rotate0],
                                        _page_num09[rotate0],
                                        _page_num10[rotate0]
                                    };

                                    // NupLayout is converted to its integer value and then to
                                    // text, so the cases match the enum's numeric values "1" to
                                    // "4". Any other value, including 0, reaches default and
                                    // leaves the numbers empty.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Layout 1 fills row by row: the top row gets list entries
                                        // 0 to 4 and the bottom row entries 5 to 9.
                                        case "1":
                                            for (int i = 0; i < 10; i++)
                                            {
                                                strNumber[i] = strNum[i];
                                            }
                                            break;

                                        // Layout 2 fills column by column, each column holding a
                                        // consecutive pair. The top row gets entries 0, 2, 4, 6, 8
                                        // and the bottom row 1, 3, 5, 7, 9. For example, column 3
                                        // (i = 3) gets entry 6 above and entry 7 below.
                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[0 + (i * 2)];
                                                strNumber[i + 5] = strNum[1 + (i * 2)];
                                            }
                                            break;

                                        // Layout 3 is layout 1 mirrored left to right: the top row
                                        // gets 4, 3, 2, 1, 0 and the bottom row 9, 8, 7, 6, 5. For
                                        // example, slot 1 reads entry 4 - 1 = 3.
                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[4 - (i * 1)];
                                                strNumber[i + 5] = strNum[9 - (i * 1)];
                                            }
                                            break;

                                        // Layout 4 is layout 2 mirrored left to right: the top row
                                        // gets 8, 6, 4, 2, 0 and the bottom row 9, 7, 5, 3, 1. At
                                        // i = 4 the formulas reach entries 0 and 1, their lowest
                                        // values, so no index falls below zero.
                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[8 - (i * 2)];
                                                strNumber[i + 5] = strNum[9 - (i * 2)];
                                            }
                                            break;

                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // With a rotation the list is read at rotate90, and each NupLayout
                                    // value maps to a different arrangement than in the unrotated
                                    // branch. Rotated layouts 1 and 2 reproduce unrotated layouts
                                    // 4 and 3.
                                    string[] strNum = new string[] {
                                        _page_num01[rotate90],
                                        _page_num02[rotate90],
                                        _page_num03[rotate90],
                                        _page_num04[rotate90],
                                        _page_num05[rotate90],
                                        _page_num06[rotate90],
                                        _page_num07[rotate90],
                                        _page_num08[rotate90], 
                                        _page_num09[rotate90], 
                                        _page_num10[rotate90]
                                    };

                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Rotated layout 1 uses column pairs running right to
                                        // left: the top row gets 8, 6, 4, 2, 0 and the bottom row
                                        // 9, 7, 5, 3, 1.
                                        case "1":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[8 - (i * 2)];
                                                strNumber[i + 5] = strNum[9 - (i * 2)];
                                            }
                                            break;

                                        // Rotated layout 2 reverses each row: the top row runs 4
                                        // down to 0 and the bottom row 9 down to 5.
                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[4 - (i * 1)];
                                                strNumber[i + 5] = strNum[9 - (i * 1)];
                                            }
                                            break;

                                        // Rotated layout 3 is rotated layout 1 with the rows
                                        // swapped: the top row gets 9, 7, 5, 3, 1 and the bottom
                                        // row 8, 6, 4, 2, 0. At i = 0 the top-left slot reads
                                        // entry 9.
                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[9 - (i * 2)];
                                                strNumber[i + 5] = strNum[8 - (i * 2)];
                                            }
                                            break;

                                        // Rotated layout 4 reverses both rows and swaps them: the
                                        // top row runs 9 down to 5 and the bottom row 4 down to 0,
                                        // so the first list entry lands in the last slot.
                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[9 - (i * 1)];
                                                strNumber[i + 5] = strNum[4 - (i * 1)];
                                            }
                                            break;

                                        default:
                                            break;
                                    }
                                }
                                break;

                            // All Side
                            case "2":
                            // Duplex
                            case "3":
                                // Templates "2" and "3" use the same arrangements as "0" and "1"
                                // but list only odd-numbered entries, so list entry k is the
                                // _page_num array numbered 2k + 1. For example, layout 2 places
                                // entry 3, which is _page_num07, in slot 6, column 1 of the bottom
                                // row.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    string[] strNum = new string[] {
                                        _page_num01[rotate0],
                                        _page_num03[rotate0],
                                        _page_num05[rotate0],
                                        _page_num07[rotate0],
                                        _page_num09[rotate0],
                                        _page_num11[rotate0],
                                        _page_num13[rotate0],
                                        _page_num15[rotate0],
                                        _page_num17[rotate0],
                                        _page_num19[rotate0]
                                    };

                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            for (int i = 0; i < 10; i++)
                                            {
                                                strNumber[i] = strNum[i];
                                            }
                                            break;

                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[0 + (i * 2)];
                                                strNumber[i + 5] = strNum[1 + (i * 2)];
                                            }
                                            break;

                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[4 - (i * 1)];
                                                strNumber[i + 5] = strNum[9 - (i * 1)];
                                            }
                                            break;

                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[8 - (i * 2)];
                                                strNumber[i + 5] = strNum[9 - (i * 2)];
                                            }
                                            break;

                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // The rotated odd-number list is read at rotate90 and arranged by
                                    // the same four rotated layouts as templates "0" and "1".
                                    string[] strNum = new string[] {
                                        _page_num01[rotate90],
                                        _page_num03[rotate90],
                                        _page_num05[rotate90],
                                        _page_num07[rotate90],
                                        _page_num09[rotate90],
                                        _page_num11[rotate90],
                                        _page_num13[rotate90],
                                        _page_num15[rotate90],
                                        _page_num17[rotate90],
                                        _page_num19[rotate90]
                                    };

                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[8 - (i * 2)];
                                                strNumber[i + 5] = strNum[9 - (i * 2)];
                                            }
                                            break;

                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[4 - (i * 1)];
                                                strNumber[i + 5] = strNum[9 - (i * 1)];
                                            }
                                            break;

                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[9 - (i * 2)];
                                                strNumber[i + 5] = strNum[8 - (i * 2)];
                                            }
                                            break;

                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[9 - (i * 1)];
                                                strNumber[i + 5] = strNum[4 - (i * 1)];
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

                    // Case "7" has no NupLayout step. Template "0" lists consecutive entries 01 to
                    // 10, and templates "1" and "2" list every other entry from 01 to 19.
                    // Unrotated lists fill row by row, and rotated lists use the right-to-left
                    // column-pair arrangement. Any other template leaves the numbers empty.
                    case "7":
                        switch (Get<string>("Templates"))
                        {
                            // All Page Print
                            case "0":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    string[] strNum = new string[] {
                                        _page_num01[rotate0],
                                        _page_num02[rotate0],
                                        _page_num03[rotate0],
                                        _page_num04[rotate0],
                                        _page_num05[rotate0],
                                        _page_num06[rotate0],
                                        _page_num07[rotate0],
                                        _page_num08[rotate0],
                                        _page_num09[rotate0],
                                        _page_num10[rotate0]
                                    };

                                    // Unrotated, slot i gets list entry i, the same order as
                                    // layout 1 of case "6".
                                    for (int i = 0; i < 10; i++)
                                    {
                                        strNumber[i] = strNum[i];
                                    }
                                }
                                else
                                {
                                    string[] strNum = new string[] {
                                        _page_num01[rotate90],
                                        _page_num02[rotate90],
                                        _page_num03[rotate90],
                                        _page_num04[rotate90],
                                        _page_num05[rotate90],
                                        _page_num06[rotate90],
                                        _page_num07[rotate90],
                                        _page_num08[rotate90], 
                                        _page_num09[rotate90], 
                                        _page_num10[rotate90]
                                    };

                                    // Rotated, the top row gets 8, 6, 4, 2, 0 and the bottom row
                                    // 9, 7, 5, 3, 1, the same arrangement as rotated layout 1 of
                                    // case "6".
                                    for (int i = 0; i < 5; i++)
                                    {
                                        strNumber[i] = strNum[8 - (i * 2)];
                                        strNumber[i + 5] = strNum[9 - (i * 2)];
                                    }
                                }
                                break;
                            
                            //Duplex
                            case "1":
                            case "2":
                                // Templates "1" and "2" share this path and apply the same two
                                // arrangements as template "0" to the odd-numbered list. For
                                // example, rotated slot 0 reads entry 8, which is _page_num17.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    string[] strNum = new string[] {
                                        _page_num01[rotate0],
                                        _page_num03[rotate0],
                                        _page_num05[rotate0],
                                        _page_num07[rotate0],
                                        _page_num09[rotate0],
                                        _page_num11[rotate0],
                                        _page_num13[rotate0],
                                        _page_num15[rotate0],
                                        _page_num17[rotate0],
                                        _page_num19[rotate0]
                                    };

                                    for (int i = 0; i < 10; i++)
                                    {
                                        strNumber[i] = strNum[i];
                                    }
                                }
                                else
                                {
                                    string[] strNum = new string[] {
                                        _page_num01[rotate90],
                                        _page_num03[rotate90],
                                        _page_num05[rotate90],
                                        _page_num07[rotate90],
                                        _page_num09[rotate90],
                                        _page_num11[rotate90],
                                        _page_num13[rotate90],
                                        _page_num15[rotate90],
                                        _page_num17[rotate90],
                                        _page_num19[rotate90]
                                    };

                                    for (int i = 0; i < 5; i++)
                                    {
                                        strNumber[i] = strNum[8 - (i * 2)];
                                        strNumber[i + 5] = strNum[9 - (i * 2)];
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
            }
            else
            {
                // Color Patch
                if (Get<bool>("ImpositionColorPatch") == false)
                {
                    // Side 2 always takes its color patch and job information from the settings,
                    // entry 1 when enabled and entry 0 otherwise. Only case "4" with template "0"
                    // resets both to entry 0 further down, after this choice has been made.
                    _Preview_Side2_ColorPatch = _ColorPatch[0];
                }
                else
                {
                    _Preview_Side2_ColorPatch = _ColorPatch[1];
                }

                // Page Infomation
                if (Get<bool>("ImpositionJobInformation") == false)
                {
                    _Preview_Side2_JobInfo = _JobInfo[0];
                }
                else
                {
                    _Preview_Side2_JobInfo = _JobInfo[1];
                }

                // Side 2 reads different entries than side 1. Where side 1 uses _page_num01 and
                // _page_num04, consecutive entries 01 to 10 or odd entries, side 2 uses
                // _page_num02 and _page_num03, consecutive entries 11 to 20 or even entries.
                // Unhandled values still leave all numbers empty.
                switch (Get<string>("BindFoldPrintType"))
                {
                    // Landscape + One
                    case "0":
                    // The top row repeats _page_num03 and the bottom row _page_num02, read at
                    // rotate270. Side 1 reads its "0" and "2" values at rotate90.
                    case "2":
                        for (int i = 0; i < 10; i++)
                        {
                            if (i < 5)
                                strNumber[i] = _page_num03[rotate270];
                            else
                                strNumber[i] = _page_num02[rotate270];
                        }
                        break;
                    // Landscape + Duplex
                    case "1":
                    // Uses the same rows as above, read at rotate90 instead.
                    case "3":
                        for (int i = 0; i < 10; i++)
                        {
                            if (i < 5)
                                strNumber[i] = _page_num03[rotate90];
                            else
                                strNumber[i] = _page_num02[rotate90];
                        }
                        break;

                    // Book Prints
                    case "4":
                        // Template "0" assigns no numbers, so all ten side-2 slots stay empty. It
                        // only forces the color patch and job information previews back to entry
                        // 0, overriding the settings applied before the switch. Templates "1" and
                        // "2" fill every slot with the same _page_num02 value, chosen by template
                        // and rotation.
                        switch (Get<string>("Templates"))
                        {
                            // Standard
                            case "0" :
                                _Preview_Side2_ColorPatch = _ColorPatch[0];
                                _Preview_Side2_JobInfo = _JobInfo[0];
                            break;

                            case "1":
                                // Template "1" reads _page_num02 at rotate0 without rotation and at
                                // rotate270 with any rotation.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 10; i++)
                                    {
                                        strNumber[i] = _page_num02[rotate0];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 10; i++)
                                    {
                                        strNumber[i] = _page_num02[rotate270];
                                    }
                                }
                                break;

                            case "2":
                                // Template "2" reads at rotate180 without rotation and at rotate90 with
                                // one. rotate180 is read only on side 2: here, in case "6" template "3"
                                // and in case "7" template "2".
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 10; i++)
                                    {
                                        strNumber[i] = _page_num02[rotate180];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 10; i++)
                                    {
                                        strNumber[i] = _page_num02[rotate90];
                                    }
                                }
                                break;
                            default :
                                break;
                        }

                        break;
                    // Case "6" on side 2 handles templates "1", "2" and "3". Template "0" is not
                    // listed, so it reaches default and leaves the numbers empty. Template "1"
                    // lists entries 11 to 20 consecutively, and templates "2" and "3" list the
                    // even entries 02 to 20. Each template's rotated branch uses its own NupLayout
                    // arrangements, which differ from side 1's.
                    case "6":
                        switch (Get<string>("Templates"))
                        {
                            // All Side
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Unrotated template "1" uses the same four arrangements as
                                    // unrotated side 1: row by row, column pairs, mirrored rows
                                    // and mirrored column pairs. Here list entry k is the
                                    // _page_num array numbered k + 11.
                                    string[] strNum = new string[] {
                                        _page_num11[rotate0],
                                        _page_num12[rotate0],
                                        _page_num13[rotate0],
                                        _page_num14[rotate0],
                                        _page_num15[rotate0],
                                        _page_num16[rotate0],
                                        _page_num17[rotate0],
                                        _page_num18[rotate0],
                                        _page_num19[rotate0],
                                        _page_num20[rotate0]
                                    };

                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            for (int i = 0; i < 10; i++)
                                            {
                                                strNumber[i] = strNum[i];
                                            }
                                            break;

                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[0 + (i * 2)];
                                                strNumber[i + 5] = strNum[1 + (i * 2)];
                                            }
                                            break;

                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[4 - (i * 1)];
                                                strNumber[i + 5] = strNum[9 - (i * 1)];
                                            }
                                            break;

                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[8 - (i * 2)];
                                                strNumber[i + 5] = strNum[9 - (i * 2)];
                                            }
                                            break;

                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated template "1" reads at rotate270. Its arrangements are not
                                    // the side-1 rotated ones, and each case is traced below.
                                    string[] strNum = new string[] {
                                        _page_num11[rotate270],
                                        _page_num12[rotate270],
                                        _page_num13[rotate270],
                                        _page_num14[rotate270],
                                        _page_num15[rotate270],
                                        _page_num16[rotate270],
                                        _page_num17[rotate270],
                                        _page_num18[rotate270], 
                                        _page_num19[rotate270], 
                                        _page_num20[rotate270]
                                    };

                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Rotated layout 1 uses column pairs with the odd list
                                        // entry on top: the top row gets 1, 3, 5, 7, 9 and the
                                        // bottom row 0, 2, 4, 6, 8. For example, column 2 shows
                                        // entry 5 (_page_num16) above entry 4 (_page_num15).
                                        case "1":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[1 + (i * 2)];
                                                strNumber[i + 5] = strNum[0 + (i * 2)];
                                            }
                                            break;

                                        // Rotated layout 2 swaps the rows and keeps both left to
                                        // right: the top row gets 5 to 9 and the bottom row 0 to
                                        // 4.
                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[5 + (i * 1)];
                                                strNumber[i + 5] = strNum[0 + (i * 1)];
                                            }
                                            break;

                                        // Rotated layout 3 uses column pairs with the even list
                                        // entry on top: the top row gets 0, 2, 4, 6, 8 and the
                                        // bottom row 1, 3, 5, 7, 9.
                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[0 + (i * 2)];
                                                strNumber[i + 5] = strNum[1 + (i * 2)];
                                            }
                                            break;

                                        // Rotated layout 4 is plain row-by-row order: slot i gets
                                        // entry i.
                                        case "4":
                                            for (int i = 0; i < 10; i++)
                                            {
                                                strNumber[i] = strNum[0 + (i * 1)];
                                            }
                                            break;

                                        default:
                                            break;
                                    }
                                }
                                break;

                        // Duplex Front Only
                        case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "2" lists even-numbered pages, so list entry k is
                                    // the _page_num array numbered 2k + 2 and entry 9 is
                                    // _page_num20. Unrotated, its layouts are the side-1 unrotated
                                    // arrangements in a different order: layout 1 mirrors the
                                    // rows, 2 mirrors the column pairs, 3 is row by row and 4 is
                                    // column pairs.
                                    string[] strNum = new string[] {
                                       _page_num02[rotate0],
                                       _page_num04[rotate0],
                                       _page_num06[rotate0],
                                       _page_num08[rotate0],
                                       _page_num10[rotate0],
                                       _page_num12[rotate0],
                                       _page_num14[rotate0],
                                       _page_num16[rotate0],
                                       _page_num18[rotate0],
                                       _page_num20[rotate0],
                                    };

                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Layout 1 here runs the top row 4 down to 0 and the
                                        // bottom row 9 down to 5. For example, slot 0 gets entry
                                        // 4, which is _page_num10.
                                        case "1":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[4 - (i * 1)];
                                                strNumber[i + 5] = strNum[9 - (i * 1)];
                                            }
                                            break;

                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[8 - (i * 2)];
                                                strNumber[i + 5] = strNum[9 - (i * 2)];
                                            }
                                            break;

                                        case "3":
                                            for (int i = 0; i < 10; i++)
                                            {
                                                strNumber[i] = strNum[i];
                                            }
                                            break;

                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[0 + (i * 2)];
                                                strNumber[i + 5] = strNum[1 + (i * 2)];
                                            }
                                            break;

                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated template "2" reads at rotate270. Layout 1 is column pairs
                                    // with the even entry on top, 2 is row by row, 3 is column
                                    // pairs with the odd entry on top, and 4 swaps the rows.
                                    string[] strNum = new string[] {
                                        _page_num02[rotate270],
                                        _page_num04[rotate270],
                                        _page_num06[rotate270],
                                        _page_num08[rotate270],
                                        _page_num10[rotate270],
                                        _page_num12[rotate270],
                                        _page_num14[rotate270],
                                        _page_num16[rotate270],
                                        _page_num18[rotate270],
                                        _page_num20[rotate270]
                                    };

                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[0 + (i * 2)];
                                                strNumber[i + 5] = strNum[1 + (i * 2)];
                                            }
                                            break;

                                        case "2":
                                            for (int i = 0; i < 10; i++)
                                            {
                                                strNumber[i] = strNum[i];
                                            }
                                            break;

                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[1 + (i * 2)];
                                                strNumber[i + 5] = strNum[0 + (i * 2)];
                                            }
                                            break;

                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                // With the rows swapped, slot 0 gets entry 5
                                                // (_page_num12) and slot 5 gets entry 0
                                                // (_page_num02).
                                                strNumber[i] = strNum[5 + (i * 1)];
                                                strNumber[i + 5] = strNum[0 + (i * 1)];
                                            }
                                            break;

                                        default:
                                            break;
                                    }
                                }
                                break;

                            // Template "3" repeats template "2"'s arrangements exactly, both
                            // unrotated and rotated. It reads the even pages at rotate180 without
                            // rotation and at rotate90 with one, instead of rotate0 and rotate270.
                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    string[] strNum = new string[] {
                                        _page_num02[rotate180],
                                        _page_num04[rotate180],
                                        _page_num06[rotate180],
                                        _page_num08[rotate180],
                                        _page_num10[rotate180],
                                        _page_num12[rotate180],
                                        _page_num14[rotate180],
                                        _page_num16[rotate180],
                                        _page_num18[rotate180],
                                        _page_num20[rotate180],
                                    };

                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[4 - (i * 1)];
                                                strNumber[i + 5] = strNum[9 - (i * 1)];
                                            }
                                            break;

                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[8 - (i * 2)];
                                                strNumber[i + 5] = strNum[9 - (i * 2)];
                                            }
                                            break;

                                        case "3":
                                            for (int i = 0; i < 10; i++)
                                            {
                                                strNumber[i] = strNum[i];
                                            }
                                            break;

                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[0 + (i * 2)];
                                                strNumber[i + 5] = strNum[1 + (i * 2)];
                                            }
                                            break;

                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // The rotated branch of template "3" uses the same four
                                    // arrangements as rotated template "2", only at rotate90.
                                    string[] strNum = new string[] {
                                        _page_num02[rotate90],
                                        _page_num04[rotate90],
                                        _page_num06[rotate90],
                                        _page_num08[rotate90],
                                        _page_num10[rotate90],
                                        _page_num12[rotate90],
                                        _page_num14[rotate90],
                                        _page_num16[rotate90],
                                        _page_num18[rotate90],
                                        _page_num20[rotate90]
                                    };

                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[0 + (i * 2)];
                                                strNumber[i + 5] = strNum[1 + (i * 2)];
                                            }
                                            break;

                                        case "2":
                                            for (int i = 0; i < 10; i++)
                                            {
                                                strNumber[i] = strNum[i];
                                            }
                                            break;

                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[1 + (i * 2)];
                                                strNumber[i + 5] = strNum[0 + (i * 2)];
                                            }
                                            break;

                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                strNumber[i] = strNum[5 + (i * 1)];
                                                strNumber[i + 5] = strNum[0 + (i * 1)];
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

                    // Case "7" on side 2 handles templates "1" and "2"; template "0" reaches
                    // default and leaves the numbers empty. Both templates list even pages 02 to
                    // 20 and have no NupLayout step. Unrotated lists mirror each row, and rotated
                    // lists use column pairs with the even entry on top. Only the index differs:
                    // rotate0 or rotate270 for "1", rotate180 or rotate90 for "2".
                    case "7":
                        switch (Get<string>("Templates"))
                        {
                            // Duplex Front Only
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    string[] strNum = new string[] {
                                        _page_num02[rotate0],
                                        _page_num04[rotate0],
                                        _page_num06[rotate0],
                                        _page_num08[rotate0],
                                        _page_num10[rotate0],
                                        _page_num12[rotate0],
                                        _page_num14[rotate0],
                                        _page_num16[rotate0],
                                        _page_num18[rotate0],
                                        _page_num20[rotate0],
                                    };

                                    for (int i = 0; i < 5; i++)
                                    {
                                        // The top row runs 4 down to 0 and the bottom row 9 down
                                        // to 5. For example, slot 6 (i = 1) reads entry 8, which
                                        // is _page_num18.
                                        strNumber[i] = strNum[4 - (i * 1)];
                                        strNumber[i + 5] = strNum[9 - (i * 1)];
                                    }
                                }
                                else
                                {
                                    string[] strNum = new string[] {
                                        _page_num02[rotate270],
                                        _page_num04[rotate270],
                                        _page_num06[rotate270],
                                        _page_num08[rotate270],
                                        _page_num10[rotate270],
                                        _page_num12[rotate270],
                                        _page_num14[rotate270],
                                        _page_num16[rotate270],
                                        _page_num18[rotate270],
                                        _page_num20[rotate270]
                                    };

                                    for (int i = 0; i < 5; i++)
                                    {
                                        // Column pairs: slot i gets entry 2i and slot i + 5 gets
                                        // entry 2i + 1, so column 4 shows _page_num18 above
                                        // _page_num20.
                                        strNumber[i] = strNum[0 + (i * 2)];
                                        strNumber[i + 5] = strNum[1 + (i * 2)];
                                    }
                                }
                                break;

                            // Opposite Duplex
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    string[] strNum = new string[] {
                                        _page_num02[rotate180],
                                        _page_num04[rotate180],
                                        _page_num06[rotate180],
                                        _page_num08[rotate180],
                                        _page_num10[rotate180],
                                        _page_num12[rotate180],
                                        _page_num14[rotate180],
                                        _page_num16[rotate180],
                                        _page_num18[rotate180],
                                        _page_num20[rotate180],
                                    };

                                    // Template "2" unrotated uses the same mirrored rows as
                                    // template "1", read at rotate180.
                                    for (int i = 0; i < 5; i++)
                                    {
                                        strNumber[i] = strNum[4 - (i * 1)];
                                        strNumber[i + 5] = strNum[9 - (i * 1)];
                                    }
                                }
                                else
                                {
                                    string[] strNum = new string[] {
                                        _page_num02[rotate90],
                                        _page_num04[rotate90],
                                        _page_num06[rotate90],
                                        _page_num08[rotate90],
                                        _page_num10[rotate90],
                                        _page_num12[rotate90],
                                        _page_num14[rotate90],
                                        _page_num16[rotate90],
                                        _page_num18[rotate90],
                                        _page_num20[rotate90]
                                    };

                                    // Template "2" rotated uses the same column pairs as template
                                    // "1", read at rotate90.
                                    for (int i = 0; i < 5; i++)
                                    {
                                        strNumber[i] = strNum[0 + (i * 2)];
                                        strNumber[i + 5] = strNum[1 + (i * 2)];
                                    }
                                }
                                break;

                            default:
                                break;
                        }
                        break;
                    default :
                        break;
                }
            }

            // Copies all 25 buffer slots into the preview fields for this side. Slots 10 to 24 are
            // overwritten with empty text and zero positions, and paths that assigned no numbers
            // leave the side blank instead of keeping an earlier layout's numbers. Each target
            // array must hold at least 25 entries.
            for (int i = 0; i < 25; i++)
            {
                // As in the earlier side test, only nSide == 1 writes the side-1 fields, and every
                // other value writes side 2. The other side's fields are not touched by this call.
                if (nSide == 1)
                {
                    _Preview_Side1_Number[i] = strNumber[i];
                    _Preview_Side1_Page[i] = strPageVW[i];
                    _Preview_Side1_Page_Left[i] = dPageLeft[i];
                    _Preview_Side1_Page_Top[i] = dPageTop[i];
                }
                else
                {
                    _Preview_Side2_Number[i] = strNumber[i];
                    _Preview_Side2_Page[i] = strPageVW[i];
                    _Preview_Side2_Page_Left[i] = dPageLeft[i];
                    _Preview_Side2_Page_Top[i] = dPageTop[i];
                }
            }
        }
    }
}
