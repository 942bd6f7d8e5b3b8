/*
 * Fills the preview data for one side of a sheet that carries six pages in two columns and three
 * rows. The single method first builds four local 25-slot tables holding a number label, an
 * orientation entry, a left and a top position. It fills the six used slots from the finished
 * direction, rotation, binding type, template and n-up layout read through Get. It then copies all
 * 25 slots into the side-1 or side-2 preview fields. Before numbering, it stores the 2 by 3 grid
 * size in _SheetNum_X and _SheetNum_Y and calls SetPageMark, SetBackMark and SetBackSignature, and
 * it picks the colour patch and job information entries for that side while leaving the other
 * side's fields as they were.
 */
using System;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        /// <summary>
        /// Fills the preview for one side: nSide equal to 1 writes the side-1 fields, and any other
        /// value takes the side-2 path, so a caller passing 0 or 3 gets side-2 behaviour. Only
        /// slots 0 to 5 of the 25-slot tables are ever filled. Each call reads the job settings
        /// afresh through Get, so the preview only follows a changed setting once this method runs
        /// again for that side.
        /// </summary>
        private void PageView_2x3(Int32 nSide)
        {

            // Number label per slot. The size 25 matches the preview arrays copied at the end,
            // while this layout uses only indices 0 to 5 in row order: 0 and 1 are the top row, 2
            // and 3 the middle, 4 and 5 the bottom.
            String[] rn = new String[25];
            // Orientation entry per slot, taken from _page_orient; unused slots keep the empty
            // string.
            String[] pa = new String[25];
            // Left and top coordinates per slot; unused slots stay at zero.
            Double[] left = new Double[25];
            Double[] top = new Double[25];
            // Orientation entry shared by all six slots, chosen once below from direction and
            // rotation.
            String next = "";
            // The values 0, 90, 180 and 270 are used as indices into the _page_numNN tables to
            // pick which variant of a label a slot shows, so every such table must accept all
            // four. vNeighbor is the index used in the plain, unrotated cases.
            Int32 vNeighbor = 0;
            Int32 rNeighbor = 90;
            // fromBack and upSide appear only in particular binding, template and rotation
            // combinations, decided case by case below.
            Int32 fromBack = 180;
            Int32 upSide = 270;
    

            // The grid size is written to shared fields before the mark helpers run and stays set
            // after this method returns; 2 columns by 3 rows gives the six slots filled below.
            this._SheetNum_X = 2;
            this._SheetNum_Y = 3;
            // The arrays are new, so the doubles are already zero, but the string slots would be
            // null; setting them to the empty string means every copied slot, used or not, carries
            // an empty label rather than null.
            for (int i = 0; i < 25; i++)
            {
                rn[i] = "";
                pa[i] = "";
                left[i] = 0;
                top[i] = 0;
            }


            // The orientation choice works like an exclusive-or: portrait with no rotation and
            // landscape with rotation both give _page_orient[0], and the two mixed cases give
            // _page_orient[1]. Any direction other than PORTRAIT takes the else branch, and any
            // FinishedRotate other than NO_ROTATION counts as rotated. Only the first two entries
            // of _page_orient are read.
            if (Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                //縦平綴じ
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    next = _page_orient[0];
                }
                else
                {
                    next = _page_orient[1];
                }
            }
            else
            {
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    next = _page_orient[1];
                }
                else
                {
                    next = _page_orient[0];
                }
            }

            // Places the six slots on a 40-unit grid starting at left 89, top 69, where the column
            // is i mod 2 and the row is i / 2. For example, i = 3 is row 1, column 1, giving left
            // 89 + 40 = 129 and top 109, and i = 4 is row 2, column 0, giving left 89 and top 149.
            for (int i = 0; i < 6; i++)
            {
                // Every used slot gets the same orientation entry, so all six pages in the preview
                // face the same way.
                pa[i] = next;
                if (i < 2)
                {
                    //0-1
                    left[i] = 89 + (i * 40);
                    top[i] = 69;
                }
                else if (i >= 2 && i < 4)
                {
                    //2-3
                    left[i] = 89 + ((i - 2) * 40);
                    top[i] = 109;
                }
                else
                {
                    //4-5
                    left[i] = 89 + ((i - 4) * 40);
                    top[i] = 149;
                }
            }

            // Page marks always get the full 2 by 3 grid together with the side number.
            SetPageMark(nSide, this._SheetNum_X, this._SheetNum_Y);
            // SetBackMark is always called and never skipped. With BackMark off it receives a 0 by
            // 0 grid instead of 2 by 3, so what a zero grid means is decided by the helper. This
            // call does not depend on nSide.
            if (Get<Boolean>("BackMark") == false)
            {
                SetBackMark(0, 0);
            }
            else
            {
                SetBackMark(this._SheetNum_X, this._SheetNum_Y);
            }
            if (Get<Boolean>("BackSignature") == false)
            {
                // Back signature follows the same rule as back marks: the full grid when the
                // setting is on, a zero grid otherwise, whichever side is drawn.
                SetBackSignature(0, 0);
            }
            else
            {
                SetBackSignature(this._SheetNum_X, this._SheetNum_Y);
            }

            //下記は1面の場合の表示ページ
            if (nSide == 1)
            {
                //１面カラーパッチと　Job情報　
                _Preview_Side1_ColorPatch = this._ColorPatch[0];
                // Together with the colour patch line above, side 1 starts with entry 0 of both
                // tables. Only the top-binding case with template "0" replaces them from the
                // ImpositionColorPatch and ImpositionJobInformation settings, so on side 1 those
                // settings have no effect for any other binding type.
                _Preview_Side1_JobInfo = this._JobInfo[0];
                // BindFoldPrintType is matched as a string against "0" to "7". Any other value,
                // including null, falls to default and leaves every number label empty, while
                // positions and orientations stay filled.
                switch (Get<string>("BindFoldPrintType"))
                {
                    case "0"://本のとじ左側
                    case "2"://とじしろ左側
                        // Even i is the left column and receives _page_num04, and odd i is the
                        // right column and receives _page_num01, all at index vNeighbor. Each row
                        // therefore reads 04 | 01, repeated on all three rows.
                        for (int i = 0; i < 6; ++i)
                        {
                            if ((i % 2) == 0)
                            {
                                rn[i] = _page_num04[vNeighbor];
                            }
                            else
                            {
                                rn[i] = _page_num01[vNeighbor];
                            }
                        }
                        break;

                    case "1"://本のとじ右側
                    case "3"://とじしろ右側
                        // Same column pattern as the left-binding cases, but every label comes
                        // from index fromBack of the same two tables.
                        for (int i = 0; i < 6; ++i)
                        {
                            if ((i % 2) == 0)
                            {
                                rn[i] = _page_num04[fromBack];
                            }
                            else
                            {
                                rn[i] = _page_num01[fromBack];
                            }
                        }
                        break;

                    case "4":	//上とじ
                        // Template "0" is the only top-binding template on side 1 that follows the
                        // colour patch and job information settings. The labels it sets are
                        // identical to those of every other template in the else branch.
                        if (Get<String>("Templates").Equals("0"))	//中綴じ
                        {
                            // A true setting selects entry 1 and false keeps entry 0; job
                            // information follows the same rule just below.
                            if (Get<bool>("ImpositionColorPatch"))
                            {
                                _Preview_Side1_ColorPatch = this._ColorPatch[1];
                            }
                            else
                            {
                                _Preview_Side1_ColorPatch = this._ColorPatch[0];
                            }

                            if (Get<bool>("ImpositionJobInformation"))
                            {
                                _Preview_Side1_JobInfo = this._JobInfo[1];
                            }
                            else
                            {
                                _Preview_Side1_JobInfo = this._JobInfo[0];
                            }

                            // All six slots get the same label, _page_num01. Only the index
                            // changes: vNeighbor without rotation and rNeighbor with any rotation.
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                for (int i = 0; i < 6; ++i)
                                {
                                    rn[i] = _page_num01[vNeighbor];
                                }
                            }
                            else
                            {
                                for (int i = 0; i < 6; ++i)
                                {
                                    rn[i] = _page_num01[rNeighbor];
                                }
                            }
                        }
                        else//くるむ
                        {
                            // Resets both entries to 0, which they already hold from the start of
                            // the side-1 block; the numbering that follows matches the template-0
                            // branch exactly.
                            _Preview_Side1_ColorPatch = this._ColorPatch[0];
                            _Preview_Side1_JobInfo = this._JobInfo[0];

                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                for (int i = 0; i < 6; ++i)
                                {
                                    rn[i] = _page_num01[vNeighbor];
                                }
                            }
                            else
                            {
                                for (int i = 0; i < 6; ++i)
                                {
                                    rn[i] = _page_num01[rNeighbor];
                                }
                            }

                        }
                        break;
                    case "5":	//下とじ
                        // Bottom binding numbers by rows rather than columns. The loop runs once
                        // per column and writes row 0 at i, row 1 at i + 2 and row 2 at i + 4.
                        // Both handled templates always use rNeighbor whatever FinishedRotate is,
                        // and templates other than "1" and "3" leave all labels empty.
                        switch (Get<String>("Templates"))
                        {
                            //中綴じ
                            case "1":
                                // For template "1", i = 0 and i = 1 put _page_num03 in slots 0 and
                                // 1, _page_num06 in slots 2 and 3, and _page_num01 in slots 4 and
                                // 5, so each row shows one label twice.
                                for (int i = 0; i < 2; ++i)
                                {
                                    rn[i] = _page_num03[rNeighbor];
                                    rn[i + 2] = _page_num06[rNeighbor];
                                    rn[i + 4] = _page_num01[rNeighbor];
                                }
                                break;
                            //くるむ
                            case "3":
                                // Differs from template "1" only in the top row, which uses
                                // _page_num05 instead of _page_num03.
                                for (int i = 0; i < 2; ++i)
                                {
                                    rn[i] = _page_num05[rNeighbor];
                                    rn[i + 2] = _page_num06[rNeighbor];
                                    rn[i + 4] = _page_num01[rNeighbor];
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    case "6":	//本左右とじのポストカード
                        // Side-bound postcard templates "0" and "1" number pages 1 to 6. Templates
                        // "2" and "3" use the odd pages 1, 3, 5, 7, 9, 11 in the same
                        // arrangements. Any other template leaves the labels empty.
                        switch (Get<String>("Templates"))
                        {
                            //本(左右)(2up)
                            //本(左右)(2×3up)
                            case "0":
                            case "1":
                                // Without rotation the labels use vNeighbor and NupLayout picks
                                // one of four orders. With rotation they use rNeighbor and a
                                // different set of four orders.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {	//裏面回転
                                    // The layout enum is cast to its integer value and turned into
                                    // a string so it can be matched against "1" to "4". Any other
                                    // numeric value, including 0, hits default and leaves the
                                    // labels empty.
                                    switch (((Int32)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        ///上から下へ順番に
                                        case "1"://
                                            // Layout "1" reads row by row, left to right: rows 1
                                            // 2, 3 4, 5 6.
                                            rn[0] = _page_num01[vNeighbor];
                                            rn[1] = _page_num02[vNeighbor];
                                            rn[2] = _page_num03[vNeighbor];
                                            rn[3] = _page_num04[vNeighbor];
                                            rn[4] = _page_num05[vNeighbor];
                                            rn[5] = _page_num06[vNeighbor];
                                            break;
                                        case "2"://
                                            // Layout "2" runs down columns, with the left column
                                            // holding 1, 2, 3 and the right column 4, 5, 6, giving
                                            // rows 1 4, 2 5, 3 6.
                                            rn[0] = _page_num01[vNeighbor];
                                            rn[1] = _page_num04[vNeighbor];
                                            rn[2] = _page_num02[vNeighbor];
                                            rn[3] = _page_num05[vNeighbor];
                                            rn[4] = _page_num03[vNeighbor];
                                            rn[5] = _page_num06[vNeighbor];
                                            break;
                                        case "3"://
                                            // Layout "3" is layout "1" mirrored left to right:
                                            // rows 2 1, 4 3, 6 5.
                                            rn[0] = _page_num02[vNeighbor];
                                            rn[1] = _page_num01[vNeighbor];
                                            rn[2] = _page_num04[vNeighbor];
                                            rn[3] = _page_num03[vNeighbor];
                                            rn[4] = _page_num06[vNeighbor];
                                            rn[5] = _page_num05[vNeighbor];
                                            break;
                                        case "4"://
                                            // Layout "4" is layout "2" mirrored: the right column
                                            // holds 1, 2, 3 and the left column 4, 5, 6.
                                            rn[0] = _page_num04[vNeighbor];
                                            rn[1] = _page_num01[vNeighbor];
                                            rn[2] = _page_num05[vNeighbor];
                                            rn[3] = _page_num02[vNeighbor];
                                            rn[4] = _page_num06[vNeighbor];
                                            rn[5] = _page_num03[vNeighbor];
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (((Int32)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        ///上から下へ順番に
                                        case "1":
                                            // With rotation, layout "1" gives the same arrangement
                                            // as unrotated layout "4" (rows 4 1, 5 2, 6 3), only
                                            // at index rNeighbor.
                                            rn[0] = _page_num04[rNeighbor];
                                            rn[1] = _page_num01[rNeighbor];
                                            rn[2] = _page_num05[rNeighbor];
                                            rn[3] = _page_num02[rNeighbor];
                                            rn[4] = _page_num06[rNeighbor];
                                            rn[5] = _page_num03[rNeighbor];
                                            break;
                                        case "2":
                                            // Rotated layout "2" matches unrotated layout "3":
                                            // rows 2 1, 4 3, 6 5.
                                            rn[0] = _page_num02[rNeighbor];
                                            rn[1] = _page_num01[rNeighbor];
                                            rn[2] = _page_num04[rNeighbor];
                                            rn[3] = _page_num03[rNeighbor];
                                            rn[4] = _page_num06[rNeighbor];
                                            rn[5] = _page_num05[rNeighbor];
                                            break;
                                        case "3":
                                            // Rotated layout "3" gives rows 6 3, 5 2, 4 1, so page
                                            // 1 sits in the last slot at the bottom right.
                                            rn[0] = _page_num06[rNeighbor];
                                            rn[1] = _page_num03[rNeighbor];
                                            rn[2] = _page_num05[rNeighbor];
                                            rn[3] = _page_num02[rNeighbor];
                                            rn[4] = _page_num04[rNeighbor];
                                            rn[5] = _page_num01[rNeighbor];
                                            break;
                                        case "4":
                                            // Rotated layout "4" is row order fully reversed: rows
                                            // 6 5, 4 3, 2 1.
                                            rn[0] = _page_num06[rNeighbor];
                                            rn[1] = _page_num05[rNeighbor];
                                            rn[2] = _page_num04[rNeighbor];
                                            rn[3] = _page_num03[rNeighbor];
                                            rn[4] = _page_num02[rNeighbor];
                                            rn[5] = _page_num01[rNeighbor];
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                break;
                            //本(左右)(2次折)
                            //本(左右)(2×6)
                            case "2":
                            case "3":
                                // Uses the same eight arrangements as templates "0" and "1", with
                                // each page n replaced by page 2n - 1. For example, unrotated
                                // layout "2" turns rows 1 4, 2 5, 3 6 into rows 1 7, 3 9, 5 11.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {	//裏面回転
                                    switch (((Int32)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        ///上から下へ順番に
                                        case "1":
                                            rn[0] = _page_num01[vNeighbor];
                                            rn[1] = _page_num03[vNeighbor];
                                            rn[2] = _page_num05[vNeighbor];
                                            rn[3] = _page_num07[vNeighbor];
                                            rn[4] = _page_num09[vNeighbor];
                                            rn[5] = _page_num11[vNeighbor];
                                            break;
                                        case "2":
                                            rn[0] = _page_num01[vNeighbor];
                                            rn[1] = _page_num07[vNeighbor];
                                            rn[2] = _page_num03[vNeighbor];
                                            rn[3] = _page_num09[vNeighbor];
                                            rn[4] = _page_num05[vNeighbor];
                                            rn[5] = _page_num11[vNeighbor];
                                            break;
                                        case "3":
                                            rn[0] = _page_num03[vNeighbor];
                                            rn[1] = _page_num01[vNeighbor];
                                            rn[2] = _page_num07[vNeighbor];
                                            rn[3] = _page_num05[vNeighbor];
                                            rn[4] = _page_num11[vNeighbor];
                                            rn[5] = _page_num09[vNeighbor];
                                            break;
                                        case "4":
                                            rn[0] = _page_num07[vNeighbor];
                                            rn[1] = _page_num01[vNeighbor];
                                            rn[2] = _page_num09[vNeighbor];
                                            rn[3] = _page_num03[vNeighbor];
                                            rn[4] = _page_num11[vNeighbor];
                                            rn[5] = _page_num05[vNeighbor];
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (((Int32)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        ///上から下へ順番に
                                        case "1":
                                            // Rotated layout "1" here gives rows 7 1, 9 3, 11 5,
                                            // the odd-page form of rows 4 1, 5 2, 6 3.
                                            rn[0] = _page_num07[rNeighbor];
                                            rn[1] = _page_num01[rNeighbor];
                                            rn[2] = _page_num09[rNeighbor];
                                            rn[3] = _page_num03[rNeighbor];
                                            rn[4] = _page_num11[rNeighbor];
                                            rn[5] = _page_num05[rNeighbor];
                                            break;
                                        case "2":
                                            rn[0] = _page_num03[rNeighbor];
                                            rn[1] = _page_num01[rNeighbor];
                                            rn[2] = _page_num07[rNeighbor];
                                            rn[3] = _page_num05[rNeighbor];
                                            rn[4] = _page_num11[rNeighbor];
                                            rn[5] = _page_num09[rNeighbor];
                                            break;
                                        case "3":
                                            // Rotated layout "3" gives rows 11 5, 9 3, 7 1, and
                                            // layout "4" gives rows 11 9, 7 5, 3 1, the odd-page
                                            // forms of the two reversed orders above.
                                            rn[0] = _page_num11[rNeighbor];
                                            rn[1] = _page_num05[rNeighbor];
                                            rn[2] = _page_num09[rNeighbor];
                                            rn[3] = _page_num03[rNeighbor];
                                            rn[4] = _page_num07[rNeighbor];
                                            rn[5] = _page_num01[rNeighbor];
                                            break;
                                        case "4":
                                            rn[0] = _page_num11[rNeighbor];
                                            rn[1] = _page_num09[rNeighbor];
                                            rn[2] = _page_num07[rNeighbor];
                                            rn[3] = _page_num05[rNeighbor];
                                            rn[4] = _page_num03[rNeighbor];
                                            rn[5] = _page_num01[rNeighbor];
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
                    case "7":	//本上下とじのポストカード
                        // Top-bound postcards ignore NupLayout entirely; only the template and
                        // FinishedRotate choose the order. Template "0" uses pages 1 to 6,
                        // templates "1" and "2" use the odd pages 1 to 11, and any other template
                        // leaves the labels empty.
                        switch (Get<String>("Templates"))
                        {
                            //本(上下)(2up)
                            case "0":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {	//裏面回転
                                    // Without rotation, pages run row by row, 1 2 / 3 4 / 5 6, at
                                    // index vNeighbor.
                                    rn[0] = _page_num01[vNeighbor];
                                    rn[1] = _page_num02[vNeighbor];
                                    rn[2] = _page_num03[vNeighbor];
                                    rn[3] = _page_num04[vNeighbor];
                                    rn[4] = _page_num05[vNeighbor];
                                    rn[5] = _page_num06[vNeighbor];
                                }
                                else
                                {
                                    // With rotation the order becomes rows 4 1, 5 2, 6 3 at index
                                    // rNeighbor, the same as rotated side-binding layout "1".
                                    rn[0] = _page_num04[rNeighbor];
                                    rn[1] = _page_num01[rNeighbor];
                                    rn[2] = _page_num05[rNeighbor];
                                    rn[3] = _page_num02[rNeighbor];
                                    rn[4] = _page_num06[rNeighbor];
                                    rn[5] = _page_num03[rNeighbor];
                                }
                                break;
                            //本(上下)(2×3up)
                            //本(上下)(2次折)
                            case "1":
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {	//裏面回転
                                    // Odd-page forms of the template-0 orders: rows 1 3, 5 7, 9 11
                                    // without rotation, and rows 7 1, 9 3, 11 5 with it.
                                    rn[0] = _page_num01[vNeighbor];
                                    rn[1] = _page_num03[vNeighbor];
                                    rn[2] = _page_num05[vNeighbor];
                                    rn[3] = _page_num07[vNeighbor];
                                    rn[4] = _page_num09[vNeighbor];
                                    rn[5] = _page_num11[vNeighbor];
                                }
                                else
                                {
                                    rn[0] = _page_num07[rNeighbor];
                                    rn[1] = _page_num01[rNeighbor];
                                    rn[2] = _page_num09[rNeighbor];
                                    rn[3] = _page_num03[rNeighbor];
                                    rn[4] = _page_num11[rNeighbor];
                                    rn[5] = _page_num05[rNeighbor];
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    // Unknown binding codes leave the six labels empty; the colour patch and job
                    // information stay at entry 0 on side 1.
                    default:
                        break;
                }
            }
            else      //２面
            {           //カラーパッチ＋ジョブ情報
                // On side 2 the colour patch and job information always follow their settings
                // first, with true selecting entry 1 and false entry 0. Only the top-binding
                // template "0" case below sets them back to entry 0.
                if (Get<Boolean>("ImpositionColorPatch") == false)
                {
                    _Preview_Side2_ColorPatch = this._ColorPatch[0];
                }
                else
                {
                    _Preview_Side2_ColorPatch = this._ColorPatch[1];
                }

                if (Get<Boolean>("ImpositionJobInformation") == false)
                {
                    _Preview_Side2_JobInfo = this._JobInfo[0];
                }
                else
                {
                    _Preview_Side2_JobInfo = this._JobInfo[1];
                }

                // Side 2 uses the same binding codes as side 1 but with its own page tables and
                // template numbers; unmatched codes leave every label empty.
                switch (Get<String>("BindFoldPrintType"))
                {
                    case "0"://本とじ左側
                    case "2"://とじしろ左側
                        // Even (left) slots take _page_num02 and odd (right) slots take
                        // _page_num03 at index vNeighbor, so each row reads 02 | 03.
                        for (int i = 0; i < 6; ++i)
                        {
                            if ((i % 2) == 0)
                            {
                                rn[i] = _page_num02[vNeighbor];
                            }
                            else
                            {
                                rn[i] = _page_num03[vNeighbor];
                            }
                        }
                        break;
                    case "1"://本とじ右側
                    case "3"://とじしろ右側
                        // Same column pattern as the left-binding cases, with every label taken at
                        // index fromBack.
                        for (int i = 0; i < 6; ++i)
                        {
                            if ((i % 2) == 0)
                            {
                                rn[i] = _page_num02[fromBack];
                            }
                            else
                            {
                                rn[i] = _page_num03[fromBack];
                            }
                        }
                        break;
                    //上とじ
                    case "4":	//上とじ
                        // For top binding, side 2 matches templates "0", "1" and "2" one by one
                        // rather than the "0"-versus-rest split used on side 1, so a template such
                        // as "3" gets empty labels here.
                        switch (Get<String>("Templates"))
                        {
                            //10下とじ(中綴じ)
                            case "0":
                                // Template "0" only resets the colour patch and job information to
                                // entry 0 and sets no numbers, so every label on this side stays
                                // empty.
                                _Preview_Side2_ColorPatch = this._ColorPatch[0];
                                _Preview_Side2_JobInfo = this._JobInfo[0];
                                break;
                            //9下とじ(くるむ)
                            case "1":
                                // Template "1" gives every slot _page_num02, at vNeighbor without
                                // rotation and at upSide with rotation.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 6; ++i)
                                    {
                                        rn[i] = _page_num02[vNeighbor];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 6; ++i)
                                    {
                                        rn[i] = _page_num02[upSide];
                                    }
                                }
                                break;
                            // 3上とじ(中綴じ)
                            case "2":
                                // Template "2" also puts _page_num02 in every slot but with the
                                // indices swapped: fromBack without rotation and rNeighbor with
                                // it.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 6; ++i)
                                    {
                                        rn[i] = _page_num02[fromBack];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 6; ++i)
                                    {
                                        rn[i] = _page_num02[rNeighbor];
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    //下とじ
                    case "5":	//下とじ
                        // Bottom binding fills row by row as on side 1, always at index upSide
                        // regardless of FinishedRotate. Templates other than "1" and "3" leave the
                        // labels empty.
                        switch (Get<String>("Templates"))
                        {
                            //11上とじ（中セン）
                            case "1":
                                // For template "1", row 0 gets _page_num05, row 1 _page_num04 and
                                // row 2 _page_num02, each label appearing twice.
                                for (int i = 0; i < 2; ++i)
                                {
                                    rn[i] = _page_num05[upSide];
                                    rn[i + 2] = _page_num04[upSide];
                                    rn[i + 4] = _page_num02[upSide];
                                }
                                break;
                            //8上とじ（くるむ）
                            case "3":
                                for (int i = 0; i < 2; ++i)
                                {
                                    // For template "3", the rows read _page_num04, _page_num03 and
                                    // _page_num02 from top to bottom.
                                    rn[i] = _page_num04[upSide];
                                    rn[i + 2] = _page_num03[upSide];
                                    rn[i + 4] = _page_num02[upSide];
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    case "6":	//本左右とじのポストカード
                        // Side-bound postcards on side 2 handle templates "1", "2" and "3", so
                        // template "0", which side 1 numbers, gets no labels here. Template "1"
                        // uses pages 7 to 12, and templates "2" and "3" use the even pages 2 to
                        // 12.
                        switch (Get<String>("Templates"))
                        {
                            //6天左右とじ本文ページ順序２つ折
                            case "1":
                                // Without rotation the index is vNeighbor and with rotation it is
                                // upSide; each NupLayout value maps to a different order in the
                                // two branches.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {	//裏面回転
                                    switch (((Int32)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            // The four unrotated layouts here are side 1's
                                            // template-1 orders with six added to each page.
                                            // Layout "1" gives rows 7 8, 9 10, 11 12, and layout
                                            // "2" gives rows 7 10, 8 11, 9 12.
                                            rn[0] = _page_num07[vNeighbor];
                                            rn[1] = _page_num08[vNeighbor];
                                            rn[2] = _page_num09[vNeighbor];
                                            rn[3] = _page_num10[vNeighbor];
                                            rn[4] = _page_num11[vNeighbor];
                                            rn[5] = _page_num12[vNeighbor];
                                            break;	//上から下へ順番に
                                        case "2":
                                            rn[0] = _page_num07[vNeighbor];
                                            rn[1] = _page_num10[vNeighbor];
                                            rn[2] = _page_num08[vNeighbor];
                                            rn[3] = _page_num11[vNeighbor];
                                            rn[4] = _page_num09[vNeighbor];
                                            rn[5] = _page_num12[vNeighbor];
                                            break;	//
                                        case "3":
                                            rn[0] = _page_num08[vNeighbor];
                                            rn[1] = _page_num07[vNeighbor];
                                            rn[2] = _page_num10[vNeighbor];
                                            rn[3] = _page_num09[vNeighbor];
                                            rn[4] = _page_num12[vNeighbor];
                                            rn[5] = _page_num11[vNeighbor];
                                            break;	//
                                        case "4":
                                            rn[0] = _page_num10[vNeighbor];
                                            rn[1] = _page_num07[vNeighbor];
                                            rn[2] = _page_num11[vNeighbor];
                                            rn[3] = _page_num08[vNeighbor];
                                            rn[4] = _page_num12[vNeighbor];
                                            rn[5] = _page_num09[vNeighbor];
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (((Int32)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            // Rotated orders use upSide. Layout "1" gives rows 9
                                            // 12, 8 11, 7 10, so page 7 is in the bottom-left slot
                                            // and page 12 in the top-right.
                                            rn[0] = _page_num09[upSide];
                                            rn[1] = _page_num12[upSide];
                                            rn[2] = _page_num08[upSide];
                                            rn[3] = _page_num11[upSide];
                                            rn[4] = _page_num07[upSide];
                                            rn[5] = _page_num10[upSide];
                                            break;	//上から下へ順番に
                                        case "2":
                                            // Rotated layout "2" gives rows 11 12, 9 10, 7 8, the
                                            // row-by-row order read from the bottom up.
                                            rn[0] = _page_num11[upSide];
                                            rn[1] = _page_num12[upSide];
                                            rn[2] = _page_num09[upSide];
                                            rn[3] = _page_num10[upSide];
                                            rn[4] = _page_num07[upSide];
                                            rn[5] = _page_num08[upSide];
                                            break;	//
                                        case "3":
                                            // Rotated layouts "3" and "4" repeat unrotated layouts
                                            // "2" and "1" (rows 7 10, 8 11, 9 12 and rows 7 8, 9
                                            // 10, 11 12), only at index upSide.
                                            rn[0] = _page_num07[upSide];
                                            rn[1] = _page_num10[upSide];
                                            rn[2] = _page_num08[upSide];
                                            rn[3] = _page_num11[upSide];
                                            rn[4] = _page_num09[upSide];
                                            rn[5] = _page_num12[upSide];
                                            break;	//
                                        case "4":
                                            rn[0] = _page_num07[upSide];
                                            rn[1] = _page_num08[upSide];
                                            rn[2] = _page_num09[upSide];
                                            rn[3] = _page_num10[upSide];
                                            rn[4] = _page_num11[upSide];
                                            rn[5] = _page_num12[upSide];
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                break;
                            //7左右とじ本文ページ順序２つ折
                            case "2":
                                // Template "2" places the even pages, at vNeighbor without
                                // rotation and at upSide with rotation.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {	//裏面回転
                                    switch (((Int32)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            // Layout "1" gives rows 4 2, 8 6, 12 10, so each row
                                            // holds two consecutive even pages in descending
                                            // order.
                                            rn[0] = _page_num04[vNeighbor];
                                            rn[1] = _page_num02[vNeighbor];
                                            rn[2] = _page_num08[vNeighbor];
                                            rn[3] = _page_num06[vNeighbor];
                                            rn[4] = _page_num12[vNeighbor];
                                            rn[5] = _page_num10[vNeighbor];
                                            break;	//上から下へ順番に
                                        case "2":
                                            // Layout "2" gives rows 8 2, 10 4, 12 6, with pages 2,
                                            // 4, 6 down the right column and 8, 10, 12 down the
                                            // left.
                                            rn[0] = _page_num08[vNeighbor];
                                            rn[1] = _page_num02[vNeighbor];
                                            rn[2] = _page_num10[vNeighbor];
                                            rn[3] = _page_num04[vNeighbor];
                                            rn[4] = _page_num12[vNeighbor];
                                            rn[5] = _page_num06[vNeighbor];
                                            break;	//
                                        case "3":
                                            // Layout "3" is straight row order, 2 4 / 6 8 / 10 12.
                                            // Layout "4" runs down columns, with 2, 4, 6 on the
                                            // left and 8, 10, 12 on the right.
                                            rn[0] = _page_num02[vNeighbor];
                                            rn[1] = _page_num04[vNeighbor];
                                            rn[2] = _page_num06[vNeighbor];
                                            rn[3] = _page_num08[vNeighbor];
                                            rn[4] = _page_num10[vNeighbor];
                                            rn[5] = _page_num12[vNeighbor];
                                            break;	//
                                        case "4":
                                            rn[0] = _page_num02[vNeighbor];
                                            rn[1] = _page_num08[vNeighbor];
                                            rn[2] = _page_num04[vNeighbor];
                                            rn[3] = _page_num10[vNeighbor];
                                            rn[4] = _page_num06[vNeighbor];
                                            rn[5] = _page_num12[vNeighbor];
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (((Int32)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            // Rotated layouts "1" and "2" equal unrotated layouts
                                            // "4" and "3": rows 2 8, 4 10, 6 12 and rows 2 4, 6 8,
                                            // 10 12.
                                            rn[0] = _page_num02[upSide];
                                            rn[1] = _page_num08[upSide];
                                            rn[2] = _page_num04[upSide];
                                            rn[3] = _page_num10[upSide];
                                            rn[4] = _page_num06[upSide];
                                            rn[5] = _page_num12[upSide];
                                            break;	//上から下へ順番に
                                        case "2":
                                            rn[0] = _page_num02[upSide];
                                            rn[1] = _page_num04[upSide];
                                            rn[2] = _page_num06[upSide];
                                            rn[3] = _page_num08[upSide];
                                            rn[4] = _page_num10[upSide];
                                            rn[5] = _page_num12[upSide];
                                            break;	//
                                        case "3":
                                            // Rotated layout "3" gives rows 6 12, 4 10, 2 8, the
                                            // column order read from the bottom up. Layout "4"
                                            // gives rows 10 12, 6 8, 2 4, the row order read from
                                            // the bottom up.
                                            rn[0] = _page_num06[upSide];
                                            rn[1] = _page_num12[upSide];
                                            rn[2] = _page_num04[upSide];
                                            rn[3] = _page_num10[upSide];
                                            rn[4] = _page_num02[upSide];
                                            rn[5] = _page_num08[upSide];
                                            break;	//
                                        case "4":
                                            rn[0] = _page_num10[upSide];
                                            rn[1] = _page_num12[upSide];
                                            rn[2] = _page_num06[upSide];
                                            rn[3] = _page_num08[upSide];
                                            rn[4] = _page_num02[upSide];
                                            rn[5] = _page_num04[upSide];
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                break;
                            // Template "3" uses the same page orders as template "2", layout for
                            // layout and branch for branch. Only the index differs: fromBack
                            // without rotation and rNeighbor with it.
                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {	//裏面回転
                                    switch (((Int32)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            rn[0] = _page_num04[fromBack];
                                            rn[1] = _page_num02[fromBack];
                                            rn[2] = _page_num08[fromBack];
                                            rn[3] = _page_num06[fromBack];
                                            rn[4] = _page_num12[fromBack];
                                            rn[5] = _page_num10[fromBack];
                                            break;	//上から下へ順番に
                                        case "2":
                                            rn[0] = _page_num08[fromBack];
                                            rn[1] = _page_num02[fromBack];
                                            rn[2] = _page_num10[fromBack];
                                            rn[3] = _page_num04[fromBack];
                                            rn[4] = _page_num12[fromBack];
                                            rn[5] = _page_num06[fromBack];
                                            break;	//
                                        case "3":
                                            rn[0] = _page_num02[fromBack];
                                            rn[1] = _page_num04[fromBack];
                                            rn[2] = _page_num06[fromBack];
                                            rn[3] = _page_num08[fromBack];
                                            rn[4] = _page_num10[fromBack];
                                            rn[5] = _page_num12[fromBack];
                                            break;	//
                                        case "4":
                                            rn[0] = _page_num02[fromBack];
                                            rn[1] = _page_num08[fromBack];
                                            rn[2] = _page_num04[fromBack];
                                            rn[3] = _page_num10[fromBack];
                                            rn[4] = _page_num06[fromBack];
                                            rn[5] = _page_num12[fromBack];
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (((Int32)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            rn[0] = _page_num02[rNeighbor];
                                            rn[1] = _page_num08[rNeighbor];
                                            rn[2] = _page_num04[rNeighbor];
                                            rn[3] = _page_num10[rNeighbor];
                                            rn[4] = _page_num06[rNeighbor];
                                            rn[5] = _page_num12[rNeighbor];
                                            break;	//上から下へ順番に
                                        case "2":
                                            rn[0] = _page_num02[rNeighbor];
                                            rn[1] = _page_num04[rNeighbor];
                                            rn[2] = _page_num06[rNeighbor];
                                            rn[3] = _page_num08[rNeighbor];
                                            rn[4] = _page_num10[rNeighbor];
                                            rn[5] = _page_num12[rNeighbor];
                                            break;	//
                                        case "3":
                                            rn[0] = _page_num06[rNeighbor];
                                            rn[1] = _page_num12[rNeighbor];
                                            rn[2] = _page_num04[rNeighbor];
                                            rn[3] = _page_num10[rNeighbor];
                                            rn[4] = _page_num02[rNeighbor];
                                            rn[5] = _page_num08[rNeighbor];
                                            break;	//
                                        case "4":
                                            rn[0] = _page_num10[rNeighbor];
                                            rn[1] = _page_num12[rNeighbor];
                                            rn[2] = _page_num06[rNeighbor];
                                            rn[3] = _page_num08[rNeighbor];
                                            rn[4] = _page_num02[rNeighbor];
                                            rn[5] = _page_num04[rNeighbor];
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
                    case "7":	//本上下とじのポストカード
                        // Top-bound postcards on side 2 ignore NupLayout and handle templates "1"
                        // and "2", so template "0" gets no labels. Both templates use the even
                        // pages 2 to 12.
                        switch (Get<String>("Templates"))
                        {
                            //17天上下とじ本文ページ順序 ポストカード2*3UP
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {	//裏面回転
                                    // Without rotation the rows are 4 2, 8 6, 12 10 at vNeighbor;
                                    // with rotation they are 2 8, 4 10, 6 12 at upSide.
                                    rn[0] = _page_num04[vNeighbor];
                                    rn[1] = _page_num02[vNeighbor];
                                    rn[2] = _page_num08[vNeighbor];
                                    rn[3] = _page_num06[vNeighbor];
                                    rn[4] = _page_num12[vNeighbor];
                                    rn[5] = _page_num10[vNeighbor];
                                }
                                else
                                {
                                    rn[0] = _page_num02[upSide];
                                    rn[1] = _page_num08[upSide];
                                    rn[2] = _page_num04[upSide];
                                    rn[3] = _page_num10[upSide];
                                    rn[4] = _page_num06[upSide];
                                    rn[5] = _page_num12[upSide];
                                }
                                break;

                            //18天上下とじ本文ページ順序2次折
                            case "2":
                                // Template "2" repeats template "1"'s two orders with the indices
                                // changed to fromBack and rNeighbor, the same swap as between
                                // side-binding templates "2" and "3".
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {	//裏面回転
                                    rn[0] = _page_num04[fromBack];
                                    rn[1] = _page_num02[fromBack];
                                    rn[2] = _page_num08[fromBack];
                                    rn[3] = _page_num06[fromBack];
                                    rn[4] = _page_num12[fromBack];
                                    rn[5] = _page_num10[fromBack];
                                }
                                else
                                {
                                    rn[0] = _page_num02[rNeighbor];
                                    rn[1] = _page_num08[rNeighbor];
                                    rn[2] = _page_num04[rNeighbor];
                                    rn[3] = _page_num10[rNeighbor];
                                    rn[4] = _page_num06[rNeighbor];
                                    rn[5] = _page_num12[rNeighbor];
                                }
                                break;
                            default:
                                break;
                        }
                        break;

                    // Unknown codes on side 2 leave the labels empty but keep the colour patch and
                    // job information chosen from the settings.
                    default:
                        break;
                }
            }

            // The local tables are copied slot by slot into the chosen side's preview fields,
            // which must therefore already hold at least 25 elements each; the other side's fields
            // are not touched.
            if (nSide == 1)
            {
                //1
                for (int i = 0; i < 25; i++)
                {
                    // All 25 slots are copied, so slots 6 to 24 receive empty labels, empty
                    // orientations and zero positions.
                    _Preview_Side1_Number[i] = rn[i];
                    _Preview_Side1_Page[i] = pa[i];
                    _Preview_Side1_Page_Left[i] = left[i];
                    _Preview_Side1_Page_Top[i] = top[i];
                }
            }
            else
            {
                //2
                for (int i = 0; i < 25; i++)
                {
                    // Side-2 copy, reached for every nSide other than 1.
                    _Preview_Side2_Number[i] = rn[i];
                    _Preview_Side2_Page[i] = pa[i];
                    _Preview_Side2_Page_Left[i] = left[i];
                    _Preview_Side2_Page_Top[i] = top[i];
                }
            }


        }
    }
}
