/*
 * Builds the preview data for one side of a sheet imposed as a 5-by-4 grid of pages. PageView_5x4
 * first fixes the grid size, one shared page orientation and fixed grid coordinates, then calls
 * the mark and signature setters with that size. It then picks page-number entries from the
 * _page_numNN tables according to the bind or fold type, the template, the finished rotation and,
 * for some types, the N-up layout. The results overwrite either the _Preview_Side1_* or the
 * _Preview_Side2_* fields, which the rest of the class reads. _SheetNum_X and _SheetNum_Y are also
 * left at 5 and 4 as a side effect.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Services;
    using System;

    public partial class ImpositionPropsModel : PropsDialogModel
    {

        /// <summary>
        /// nSide 1 fills the front-side preview fields, and every other value, not only 2, fills
        /// the back-side fields. All settings are read through Get with string keys at the moment
        /// they are needed, so the result reflects the property values at the time of the call. No
        /// state is kept between calls apart from the fields this method overwrites.
        /// </summary>
        private void PageView_5x4(int nSide)
        {

            // Each buffer has 25 slots although the grid has only 20 cells. Slots 20 to 24 keep
            // the empty string or 0.0 set below and are still copied out at the end, so the
            // preview fields always receive exactly 25 entries.
            string[] page_num = new string[25];
            string[] page = new string[25];
            double[] page_left = new double[25];
            double[] page_top = new double[25];

            // strMirror is a single value shared by all 20 cells. It is never chosen per page.
            string strMirror = "";
            // These four values serve only as keys into the _page_numNN tables, selecting the
            // entry for no rotation, 90, 180 or 270. No arithmetic is done with them.
            int nNormal = 0;
            int iRotateC90 = 90;
            int iRotate180 = 180;
            int iRotateC270 = 270;
            // The grid size is stored in fields before the mark and signature calls below, which
            // also receive the same numbers as arguments.
            this._SheetNum_X = 5;
            this._SheetNum_Y = 4;

            // Every slot is reset, so any cell that a later case does not fill holds an empty
            // number at position 0,0 instead of the null a new string array starts with. When the
            // settings match no case, the preview therefore shows blank numbers rather than nulls.
            for (int i = 0; i < 25; i++)
            {
                page_num[i] = "";
                page[i] = "";
                page_left[i] = 0.0;
                page_top[i] = 0.0;
            }

            //面付け用紙の向きで、ミラー反転を取得
            if (Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                //長辺方向
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    // Long-side direction with regular rotation takes entry 0, and long side with
                    // any other rotation takes entry 1. The short-side branches below invert this,
                    // so entry 1 is used exactly when one of the two settings, but not both,
                    // differs from long-side regular.
                    strMirror = _page_orient[0];
                }
                else
                {
                    strMirror = _page_orient[1];
                }
            }
            else if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
            {
                //短辺方向
                strMirror = _page_orient[1];
            }
            else
            {
                // Short side with a non-regular rotation: the two departures cancel out, and entry
                // 0 is used, the same as for long side with regular rotation.
                strMirror = _page_orient[0];
            }

            // Cells are numbered row by row. i % 5 is the column and i / 5 (integer division) is
            // the row, so index 0 is top-left, 4 is top-right and 19 is bottom-right. Every
            // page_num assignment below relies on this index scheme, and "cell (r, c)" in later
            // comments means index r*5 + c.
            for (int i = 0; i < 20; i++)
            {
                // Every cell gets the same orientation string, and no later branch changes page,
                // page_left or page_top. Only the numbers vary by case.
                page[i] = strMirror;
                // Cells sit on a 40-unit pitch from an origin of 29, 49. For example, i = 7 gives
                // column 2 and row 1, so left = 29 + 80 = 109 and top = 49 + 40 = 89. i = 19 gives
                // left 189 and top 169.
                page_left[i] = 29.0 + 40.0 * (i % 5);
                page_top[i] = 49.0 + 40 * (i / 5);

            }

            // The mark, back-mark and back-signature setters run on every call and for both sides,
            // before the side-specific branch.
            this.SetPageMark(nSide, this._SheetNum_X, this._SheetNum_Y);
            // With BackMark off, the setter receives a 0-by-0 size instead of 5 by 4.
            if (false == Get<bool>("BackMark"))
            {
                this.SetBackMark(0, 0);
            }
            else
            {
                this.SetBackMark(this._SheetNum_X, this._SheetNum_Y);
            }

            // This choice is independent of BackMark: either one can pass the full grid size while
            // the other passes 0 by 0.
            if (false == Get<bool>("BackSignature"))
            {
                this.SetBackSignature(0, 0);
            }
            else
            {
                this.SetBackSignature(this._SheetNum_X, this._SheetNum_Y);
            }

            // This shared scratch array is used only by the front-side BindFoldPrintType "7"
            // branches. The other branches declare their own local arrays inside their blocks.
            string[] tempPage;

            // Only the value 1 selects the front side. Any other nSide falls to the else branch
            // and fills the side-2 fields.
            if (nSide == 1)
            {
                // The front side starts from entry 0 of both _ColorPatch and _JobInfo. Only
                // bind/fold type "4" with template "0" consults the ImpositionColorPatch and
                // ImpositionJobInformation settings for this side.
                this._Preview_Side1_ColorPatch = _ColorPatch[0];
                this._Preview_Side1_JobInfo = _JobInfo[0];

                // The type is compared as a string. A value with no case, including null, leaves
                // page_num as all empty strings, while the orientation and positions are still
                // copied out.
                switch (Get<string>("BindFoldPrintType"))
                {
                    // Types "0" and "2" share one layout. Types "1" and "3" below use the same
                    // page choices with 270 in place of 90.
                    case "0":
                    case "2":
                        // Only templates "0" and "3" are handled here. Any other template value
                        // leaves the numbers empty.
                        switch (Get<string>("Templates"))
                        {
                            // TOP TO BOTTOM
                            case "0":
                                // (i % 10) < 5 is true for rows 0 and 2 and false for rows 1 and
                                // 3, so the rows alternate between _page_num04 and _page_num01.
                                // For example, i = 12 gives 2 and takes _page_num04, while i = 7
                                // gives 7 and takes _page_num01. Every cell in a row shows the
                                // same entry.
                                for (int i = 0; i < 20; i++)
                                {
                                    if ((i % 10) < 5)
                                    {
                                        page_num[i] = _page_num04[iRotateC90];
                                    }
                                    else
                                    {
                                        page_num[i] = _page_num01[iRotateC90];
                                    }
                                }
                                break;
                            // RIGHT TO LEFT
                            case "3":
                                // One pass fills one column: i is the column, and the offsets 0,
                                // 5, 10 and 15 step down the rows. Row 0 shows _page_num07, row 1
                                // _page_num08, row 2 _page_num01 and row 3 _page_num02, each
                                // across all five columns.
                                for (int i = 0; i < 5; i++)
                                {
                                    page_num[i] = _page_num07[iRotateC90];
                                    page_num[i + 5] = _page_num08[iRotateC90];
                                    page_num[i + 10] = _page_num01[iRotateC90];
                                    page_num[i + 15] = _page_num02[iRotateC90];
                                }
                                break;
                        }
                        break;
                    // These use the same row patterns as types "0" and "2" but read the 270 key,
                    // so the front side of these types shows the page entries turned the other
                    // way.
                    case "1":
                    case "3":
                        switch (Get<string>("Templates"))
                        {
                            // TOP TO BOTTOM
                            case "0":
                                for (int i = 0; i < 20; i++)
                                {
                                    if ((i % 10) < 5)
                                    {
                                        page_num[i] = _page_num04[iRotateC270];
                                    }
                                    else
                                    {
                                        page_num[i] = _page_num01[iRotateC270];
                                    }
                                }
                                break;
                            // RIGHT TO LEFT
                            case "3":
                                for (int i = 0; i < 5; i++)
                                {
                                    page_num[i] = _page_num07[iRotateC270];
                                    page_num[i + 5] = _page_num08[iRotateC270];
                                    page_num[i + 10] = _page_num01[iRotateC270];
                                    page_num[i + 15] = _page_num02[iRotateC270];
                                }
                                break;
                        }
                        break;
                    // Type "4" is the only front-side case that lets the color patch and job
                    // information follow the user settings, and only with template "0". Any other
                    // template forces both back to entry 0.
                    case "4":
                        if (Get<string>("Templates").Equals("0"))
                        {
                            // When ImpositionColorPatch is on, entry 1 is selected, and when it is
                            // off, entry 0. Job information below follows the same two-entry rule.
                            if (!Get<bool>("ImpositionColorPatch"))
                            {
                                this._Preview_Side1_ColorPatch = _ColorPatch[0];
                            }
                            else
                            {
                                this._Preview_Side1_ColorPatch = _ColorPatch[1];
                            }

                            if (!Get<bool>("ImpositionJobInformation"))
                            {
                                this._Preview_Side1_JobInfo = _JobInfo[0];
                            }
                            else
                            {
                                this._Preview_Side1_JobInfo = _JobInfo[1];
                            }
                        }
                        else
                        {
                            this._Preview_Side1_ColorPatch = _ColorPatch[0];
                            this._Preview_Side1_JobInfo = _JobInfo[0];
                        }

                        // Every cell of type "4" shows the same entry, _page_num01. It uses no
                        // rotation when the finish is regular and the 90 key otherwise. The
                        // template has no effect on the numbers here.
                        if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                        {
                            //順
                            for (int i = 0; i < 20; i++)
                            {
                                page_num[i] = _page_num01[nNormal];
                            }
                        }
                        else
                        {
                            //逆
                            for (int i = 0; i < 20; i++)
                            {
                                page_num[i] = _page_num01[iRotateC90];
                            }
                        }
                        break;

                    // Type "5" picks one page entry per row, using the 90 key, and ignores the
                    // finished rotation. Template "0" runs 03, 08, 01, 02 from top to bottom, and
                    // template "2" is the same sequence shifted up one row. Template "4" runs 06,
                    // 07, 08, 01. Other template values leave the numbers empty.
                    case "5":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                for (int i = 0; i < 5; i++)
                                {
                                    page_num[i] = _page_num03[iRotateC90];
                                    page_num[i + 5] = _page_num08[iRotateC90];
                                    page_num[i + 10] = _page_num01[iRotateC90];
                                    page_num[i + 15] = _page_num02[iRotateC90];
                                }
                                break;
                            case "2":
                                for (int i = 0; i < 5; i++)
                                {
                                    page_num[i] = _page_num08[iRotateC90];
                                    page_num[i + 5] = _page_num01[iRotateC90];
                                    page_num[i + 10] = _page_num02[iRotateC90];
                                    page_num[i + 15] = _page_num03[iRotateC90];
                                }
                                break;
                            case "4":
                                for (int i = 0; i < 5; i++)
                                {
                                    page_num[i] = _page_num06[iRotateC90];
                                    page_num[i + 5] = _page_num07[iRotateC90];
                                    page_num[i + 10] = _page_num08[iRotateC90];
                                    page_num[i + 15] = _page_num01[iRotateC90];
                                }
                                break;
                        }
                        break;

                    // Type "6" is the only front-side case that reads NupLayout. It builds a
                    // 20-entry list of page entries in reading order, then places that list on the
                    // grid with one of four index mappings. The non-regular branch uses different
                    // mappings for the same layout names.
                    case "6":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                            case "1":
                                // Templates "0" and "1" list the tables 01 to 20 in order.
                                // Templates "2" and "3" further down list only the odd-suffixed
                                // tables 01 to 39.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    //順
                                    string[] tempPage1_1 = new string[20] { 
                                        _page_num01[nNormal], _page_num02[nNormal], _page_num03[nNormal], _page_num04[nNormal], _page_num05[nNormal],
                                        _page_num06[nNormal], _page_num07[nNormal], _page_num08[nNormal], _page_num09[nNormal], _page_num10[nNormal], 
                                        _page_num11[nNormal], _page_num12[nNormal], _page_num13[nNormal], _page_num14[nNormal], _page_num15[nNormal], 
                                        _page_num16[nNormal], _page_num17[nNormal], _page_num18[nNormal], _page_num19[nNormal], _page_num20[nNormal]
                                    };
                                    // The enum is cast to int and then to text so it can be
                                    // matched against "1" to "4". Any other numeric value of
                                    // NupLayout matches nothing and leaves page_num empty.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        //N-Up
                                        case "1":
                                            // N-Up copies the list straight onto the grid in row
                                            // order: list entry k goes to cell k, so _page_num01
                                            // is top-left and _page_num20 is bottom-right.
                                            for (int i = 0; i < 20; i++)
                                            {
                                                page_num[i] = tempPage1_1[i];
                                            }
                                            break;
                                        //Z-Order
                                        case "2":
                                            // Z-Order fills down the columns: cell (r, c) takes
                                            // list entry c*4 + r. For example, cell 6 is row 1,
                                            // column 1 and takes entry 5, which is _page_num06.
                                            // The first column holds 01 to 04 from top to bottom.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage1_1[i * 4];
                                                page_num[i + 5] = tempPage1_1[i * 4 + 1];
                                                page_num[i + 10] = tempPage1_1[i * 4 + 2];
                                                page_num[i + 15] = tempPage1_1[i * 4 + 3];
                                            }
                                            break;
                                        //C-Order
                                        case "3":
                                            // C-Order mirrors each row left to right: cell (r, c)
                                            // takes entry r*5 + 4 - c. For example, cell 0 takes
                                            // entry 4 (_page_num05) and cell 4 takes entry 0
                                            // (_page_num01).
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage1_1[(4 - i)];
                                                page_num[i + 5] = tempPage1_1[(9 - i)];
                                                page_num[i + 10] = tempPage1_1[(14 - i)];
                                                page_num[i + 15] = tempPage1_1[(19 - i)];
                                            }
                                            break;
                                        //Inverted Z-Order
                                        case "4":
                                            // Inverted Z-Order fills the columns starting from the
                                            // right: cell (r, c) takes entry 16 - 4c + r. For
                                            // example, cell 4 (row 0, column 4) takes entry 0
                                            // (_page_num01) and cell 15 (row 3, column 0) takes
                                            // entry 19 (_page_num20).
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage1_1[(16 - (i * 4))];
                                                page_num[i + 5] = tempPage1_1[(17 - (i * 4))];
                                                page_num[i + 10] = tempPage1_1[(18 - (i * 4))];
                                                page_num[i + 15] = tempPage1_1[(19 - (i * 4))];
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    //逆
                                    string[] tempPage1_2 = new string[20] { 
                                        _page_num01[iRotateC90], _page_num02[iRotateC90], _page_num03[iRotateC90], _page_num04[iRotateC90], _page_num05[iRotateC90],
                                        _page_num06[iRotateC90], _page_num07[iRotateC90], _page_num08[iRotateC90], _page_num09[iRotateC90], _page_num10[iRotateC90], 
                                        _page_num11[iRotateC90], _page_num12[iRotateC90], _page_num13[iRotateC90], _page_num14[iRotateC90], _page_num15[iRotateC90],
                                        _page_num16[iRotateC90], _page_num17[iRotateC90], _page_num18[iRotateC90], _page_num19[iRotateC90], _page_num20[iRotateC90]
                                    };
                                    // For a non-regular finish, the list is read with the 90 key,
                                    // and each layout name maps to a different placement than it
                                    // does in the regular branch.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        //N-Up
                                        case "1":
                                            // Rotated N-Up uses the same placement that Inverted
                                            // Z-Order uses for a regular finish: cell 0 takes
                                            // entry 16 and cell 4 takes entry 0.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage1_2[(16 - (i * 4))];
                                                page_num[i + 5] = tempPage1_2[(17 - (i * 4))];
                                                page_num[i + 10] = tempPage1_2[(18 - (i * 4))];
                                                page_num[i + 15] = tempPage1_2[(19 - (i * 4))];
                                            }
                                            break;
                                        //Z-Order
                                        case "2":
                                            // Rotated Z-Order uses the row-mirroring placement,
                                            // where cell (r, c) takes entry r*5 + 4 - c. This is
                                            // the mapping regular C-Order uses.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage1_2[(4 - i)];
                                                page_num[i + 5] = tempPage1_2[(9 - i)];
                                                page_num[i + 10] = tempPage1_2[(14 - i)];
                                                page_num[i + 15] = tempPage1_2[(19 - i)];
                                            }
                                            break;
                                        //C-Order
                                        case "3":
                                            // Rotated C-Order fills the columns from the right,
                                            // reading each column bottom to top: cell (r, c) takes
                                            // entry 19 - 4c - r. For example, cell 0 takes entry
                                            // 19 and cell 19 (row 3, column 4) takes entry 0.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage1_2[(19 - (i * 4))];
                                                page_num[i + 5] = tempPage1_2[(18 - (i * 4))];
                                                page_num[i + 10] = tempPage1_2[(17 - (i * 4))];
                                                page_num[i + 15] = tempPage1_2[(16 - (i * 4))];
                                            }
                                            break;
                                        //Inverted Z-Order
                                        case "4":
                                            // Rotated Inverted Z-Order turns the whole row-order
                                            // list end to end: cell (r, c) takes entry (3 - r)*5 +
                                            // 4 - c. So cell 0 takes entry 19 and cell 19 takes
                                            // entry 0.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage1_2[(19 - i)];
                                                page_num[i + 5] = tempPage1_2[(14 - i)];
                                                page_num[i + 10] = tempPage1_2[(9 - i)];
                                                page_num[i + 15] = tempPage1_2[(4 - i)];
                                            }
                                            break;
                                    }
                                }
                                break;
                            // Templates "2" and "3" build the list from odd suffixes only, so list
                            // entry k comes from the table whose suffix is 2k + 1, and entry 19 is
                            // _page_num39. The placements that follow repeat the ones used for
                            // templates "0" and "1".
                            case "2":
                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    //順
                                    string[] tempPage2_1 = new string[20] { 
                                        _page_num01[nNormal], _page_num03[nNormal], _page_num05[nNormal], _page_num07[nNormal], _page_num09[nNormal],
                                        _page_num11[nNormal], _page_num13[nNormal], _page_num15[nNormal], _page_num17[nNormal], _page_num19[nNormal], 
                                        _page_num21[nNormal], _page_num23[nNormal], _page_num25[nNormal], _page_num27[nNormal], _page_num29[nNormal], 
                                        _page_num31[nNormal], _page_num33[nNormal], _page_num35[nNormal], _page_num37[nNormal], _page_num39[nNormal]
                                    };
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        //N-Up
                                        case "1":
                                            for (int i = 0; i < 20; i++)
                                            {
                                                page_num[i] = tempPage2_1[i];
                                            }
                                            break;
                                        //Z-Order
                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_1[i * 4];
                                                page_num[i + 5] = tempPage2_1[i * 4 + 1];
                                                page_num[i + 10] = tempPage2_1[i * 4 + 2];
                                                page_num[i + 15] = tempPage2_1[i * 4 + 3];
                                            }
                                            break;
                                        //C-Order
                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_1[(4 - i)];
                                                page_num[i + 5] = tempPage2_1[(9 - i)];
                                                page_num[i + 10] = tempPage2_1[(14 - i)];
                                                page_num[i + 15] = tempPage2_1[(19 - i)];
                                            }
                                            break;
                                        //Inverted Z-Order
                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_1[(16 - (i * 4))];
                                                page_num[i + 5] = tempPage2_1[(17 - (i * 4))];
                                                page_num[i + 10] = tempPage2_1[(18 - (i * 4))];
                                                page_num[i + 15] = tempPage2_1[(19 - (i * 4))];
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    //逆
                                    string[] tempPage2_2 = new string[20] { 
                                        _page_num01[iRotateC90], _page_num03[iRotateC90], _page_num05[iRotateC90], _page_num07[iRotateC90], _page_num09[iRotateC90],
                                        _page_num11[iRotateC90], _page_num13[iRotateC90], _page_num15[iRotateC90], _page_num17[iRotateC90], _page_num19[iRotateC90], 
                                        _page_num21[iRotateC90], _page_num23[iRotateC90], _page_num25[iRotateC90], _page_num27[iRotateC90], _page_num29[iRotateC90], 
                                        _page_num31[iRotateC90], _page_num33[iRotateC90], _page_num35[iRotateC90], _page_num37[iRotateC90], _page_num39[iRotateC90]
                                    };
                                    // These are the same four rotated placements as for templates
                                    // "0" and "1", applied to the odd-suffix list read with the 90
                                    // key.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        //N-Up
                                        case "1":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_2[(16 - (i * 4))];
                                                page_num[i + 5] = tempPage2_2[(17 - (i * 4))];
                                                page_num[i + 10] = tempPage2_2[(18 - (i * 4))];
                                                page_num[i + 15] = tempPage2_2[(19 - (i * 4))];
                                            }
                                            break;
                                        //Z-Order
                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_2[(4 - i)];
                                                page_num[i + 5] = tempPage2_2[(9 - i)];
                                                page_num[i + 10] = tempPage2_2[(14 - i)];
                                                page_num[i + 15] = tempPage2_2[(19 - i)];
                                            }
                                            break;
                                        //C-Order
                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_2[(19 - (i * 4))];
                                                page_num[i + 5] = tempPage2_2[(18 - (i * 4))];
                                                page_num[i + 10] = tempPage2_2[(17 - (i * 4))];
                                                page_num[i + 15] = tempPage2_2[(16 - (i * 4))];
                                            }
                                            break;
                                        //Inverted Z-Order
                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_2[(19 - i)];
                                                page_num[i + 5] = tempPage2_2[(14 - i)];
                                                page_num[i + 10] = tempPage2_2[(9 - i)];
                                                page_num[i + 15] = tempPage2_2[(4 - i)];
                                            }
                                            break;
                                    }
                                }
                                break;
                        }
                        break;

                    // Type "7" ignores NupLayout. A regular finish always places the list in row
                    // order, and any other finish always uses the placement where cell (r, c)
                    // takes entry 16 - 4c + r. Templates other than "0", "1" and "2" leave the
                    // numbers empty.
                    case "7":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "0" lists the tables 01 to 20 into the shared
                                    // tempPage array, which is then copied unchanged in row order.
                                    tempPage = new string[20] { 
                                        _page_num01[nNormal], _page_num02[nNormal], _page_num03[nNormal], _page_num04[nNormal], _page_num05[nNormal],
                                        _page_num06[nNormal], _page_num07[nNormal], _page_num08[nNormal], _page_num09[nNormal], _page_num10[nNormal], 
                                        _page_num11[nNormal], _page_num12[nNormal], _page_num13[nNormal], _page_num14[nNormal], _page_num15[nNormal], 
                                        _page_num16[nNormal], _page_num17[nNormal], _page_num18[nNormal], _page_num19[nNormal], _page_num20[nNormal]
                                    };
                                    for (int i = 0; i < 20; i++)
                                    {
                                        page_num[i] = tempPage[i];
                                    }
                                }
                                else
                                {
                                    tempPage = new string[20] { 
                                        _page_num01[iRotateC90], _page_num02[iRotateC90], _page_num03[iRotateC90], _page_num04[iRotateC90], _page_num05[iRotateC90],
                                        _page_num06[iRotateC90], _page_num07[iRotateC90], _page_num08[iRotateC90], _page_num09[iRotateC90], _page_num10[iRotateC90], 
                                        _page_num11[iRotateC90], _page_num12[iRotateC90], _page_num13[iRotateC90], _page_num14[iRotateC90], _page_num15[iRotateC90],
                                        _page_num16[iRotateC90], _page_num17[iRotateC90], _page_num18[iRotateC90], _page_num19[iRotateC90], _page_num20[iRotateC90]
                                    };
                                    // For example, cell 0 takes tempPage[16], the 90-key entry of
                                    // _page_num17, and cell 4 takes tempPage[0], the one from
                                    // _page_num01.
                                    for (int i = 0; i < 5; i++)
                                    {
                                        page_num[i] = tempPage[(16 - (i * 4))];
                                        page_num[i + 5] = tempPage[(17 - (i * 4))];
                                        page_num[i + 10] = tempPage[(18 - (i * 4))];
                                        page_num[i + 15] = tempPage[(19 - (i * 4))];
                                    }
                                }
                                break;
                            // Templates "1" and "2" use the odd-suffix tables 01 to 39 with the
                            // same two placements as template "0".
                            case "1":
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    tempPage = new string[20] { 
                                        _page_num01[nNormal], _page_num03[nNormal], _page_num05[nNormal], _page_num07[nNormal], _page_num09[nNormal],
                                        _page_num11[nNormal], _page_num13[nNormal], _page_num15[nNormal], _page_num17[nNormal], _page_num19[nNormal], 
                                        _page_num21[nNormal], _page_num23[nNormal], _page_num25[nNormal], _page_num27[nNormal], _page_num29[nNormal], 
                                        _page_num31[nNormal], _page_num33[nNormal], _page_num35[nNormal], _page_num37[nNormal], _page_num39[nNormal]
                                    };
                                    for (int i = 0; i < 20; i++)
                                    {
                                        page_num[i] = tempPage[i];
                                    }
                                }
                                else
                                {
                                    tempPage = new string[20] { 
                                        _page_num01[iRotateC90], _page_num03[iRotateC90], _page_num05[iRotateC90], _page_num07[iRotateC90], _page_num09[iRotateC90],
                                        _page_num11[iRotateC90], _page_num13[iRotateC90], _page_num15[iRotateC90], _page_num17[iRotateC90], _page_num19[iRotateC90], 
                                        _page_num21[iRotateC90], _page_num23[iRotateC90], _page_num25[iRotateC90], _page_num27[iRotateC90], _page_num29[iRotateC90], 
                                        _page_num31[iRotateC90], _page_num33[iRotateC90], _page_num35[iRotateC90], _page_num37[iRotateC90], _page_num39[iRotateC90]
                                    };
                                    for (int i = 0; i < 5; i++)
                                    {
                                        page_num[i] = tempPage[(16 - (i * 4))];
                                        page_num[i + 5] = tempPage[(17 - (i * 4))];
                                        page_num[i + 10] = tempPage[(18 - (i * 4))];
                                        page_num[i + 15] = tempPage[(19 - (i * 4))];
                                    }
                                }
                                break;
                        }
                        break;
                }

                // The preview fields are written only here, after every branch has run. A branch
                // that sets no numbers therefore still replaces the previous front-side numbers
                // with empty strings. The field arrays must already exist with at least 25 slots.
                for (int i = 0; i < 25; i++)
                {
                    this._Preview_Side1_Number[i] = page_num[i];
                    this._Preview_Side1_Page[i] = page[i];
                    this._Preview_Side1_Page_Left[i] = page_left[i];
                    this._Preview_Side1_Page_Top[i] = page_top[i];

                }
            }
            else
            {
                // Unlike the front side, the back side always starts from the ImpositionColorPatch
                // and ImpositionJobInformation settings. Only type "4" with template "0" forces
                // them back to entry 0 further down.
                if (false == Get<bool>("ImpositionColorPatch"))
                {
                    this._Preview_Side2_ColorPatch = _ColorPatch[0];
                }
                else
                {
                    this._Preview_Side2_ColorPatch = _ColorPatch[1];
                }

                if (false == Get<bool>("ImpositionJobInformation"))
                {
                    this._Preview_Side2_JobInfo = _JobInfo[0];
                }
                else
                {
                    this._Preview_Side2_JobInfo = _JobInfo[1];
                }

                // The back side follows the same case structure as the front side. Types "0"/"2"
                // and "1"/"3" swap the 90 and 270 keys. Types "6" and "7" read tables 21 to 40 or
                // the even suffixes where the front side reads 01 to 20 or the odd suffixes.
                switch (Get<string>("BindFoldPrintType"))
                {
                    // The back side of types "0" and "2" reads the 270 key where the front side
                    // reads 90.
                    case "0":
                    case "2":
                        switch (Get<string>("Templates"))
                        {
                            //TOP TO BOTTOM
                            case "0":
                                // This is the same alternating row rule as on the front: rows 0
                                // and 2 show _page_num03, and rows 1 and 3 show _page_num02.
                                for (int i = 0; i < 20; i++)
                                {
                                    if ((i % 10) < 5)
                                    {
                                        page_num[i] = _page_num03[iRotateC270];
                                    }
                                    else
                                    {
                                        page_num[i] = _page_num02[iRotateC270];
                                    }
                                }
                                break;
                            //LEFT TO RIGHT
                            case "3":
                                // From top to bottom, the rows show _page_num06, 05, 04 and 03,
                                // each entry repeated across its row.
                                for (int i = 0; i < 5; i++)
                                {
                                    page_num[i] = _page_num06[iRotateC270];
                                    page_num[i + 5] = _page_num05[iRotateC270];
                                    page_num[i + 10] = _page_num04[iRotateC270];
                                    page_num[i + 15] = _page_num03[iRotateC270];
                                }
                                break;
                        }
                        break;
                    // Types "1" and "3" read the 90 key on this side, the reverse of their
                    // front-side 270.
                    case "1":
                    case "3":
                        switch (Get<string>("Templates"))
                        {
                            //TOP TO BOTTOM
                            case "0":
                                for (int i = 0; i < 20; i++)
                                {
                                    if ((i % 10) < 5)
                                    {
                                        page_num[i] = _page_num03[iRotateC90];
                                    }
                                    else
                                    {
                                        page_num[i] = _page_num02[iRotateC90];
                                    }
                                }
                                break;
                            //RIGHT TO LEFT
                            case "3":
                                for (int i = 0; i < 5; i++)
                                {
                                    page_num[i] = _page_num06[iRotateC90];
                                    page_num[i + 5] = _page_num05[iRotateC90];
                                    page_num[i + 10] = _page_num04[iRotateC90];
                                    page_num[i + 15] = _page_num03[iRotateC90];
                                }
                                break;
                        }
                        break;
                    // The back side of type "4" handles templates "0", "1" and "2", each
                    // differently. Other templates change neither the numbers nor the patch and
                    // job-information values chosen above.
                    case "4":
                        switch (Get<string>("Templates"))
                        {
                            // Template "0" only resets the color patch and job information to
                            // entry 0 and sets no page numbers, so every back-side cell shows an
                            // empty number.
                            case "0":
                                this._Preview_Side2_ColorPatch = _ColorPatch[0];
                                this._Preview_Side2_JobInfo = _JobInfo[0];
                                break;
                            // Template "1": every cell shows _page_num02, with no rotation for a
                            // regular finish and the 270 key otherwise.
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    //順
                                    for (int i = 0; i < 20; i++)
                                    {
                                        page_num[i] = _page_num02[nNormal];
                                    }
                                }
                                else
                                {
                                    //逆
                                    for (int i = 0; i < 20; i++)
                                    {
                                        page_num[i] = _page_num02[iRotateC270];
                                    }
                                }
                                break;
                            // Template "2": every cell shows _page_num02, with the 180 key for a
                            // regular finish and the 90 key otherwise.
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    //順
                                    for (int i = 0; i < 20; i++)
                                    {
                                        page_num[i] = _page_num02[iRotate180];
                                    }
                                }
                                else
                                {
                                    //逆
                                    for (int i = 0; i < 20; i++)
                                    {
                                        page_num[i] = _page_num02[iRotateC90];
                                    }
                                }
                                break;
                        }
                        break;
                    // Templates "0" and "2" share one row pattern, 07, 06, 05, 04 from top to
                    // bottom. Template "4" uses 05, 04, 03, 02. All of them read the 270 key and
                    // ignore the finished rotation.
                    case "5":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                            case "2":
                                for (int i = 0; i < 5; i++)
                                {
                                    page_num[i] = _page_num07[iRotateC270];
                                    page_num[i + 5] = _page_num06[iRotateC270];
                                    page_num[i + 10] = _page_num05[iRotateC270];
                                    page_num[i + 15] = _page_num04[iRotateC270];
                                }
                                break;
                            case "4":
                                for (int i = 0; i < 5; i++)
                                {
                                    page_num[i] = _page_num05[iRotateC270];
                                    page_num[i + 5] = _page_num04[iRotateC270];
                                    page_num[i + 10] = _page_num03[iRotateC270];
                                    page_num[i + 15] = _page_num02[iRotateC270];
                                }
                                break;
                        }
                        break;
                    // The back side of type "6" handles templates "1", "2" and "3". Template "0"
                    // matches no case here and leaves the numbers empty.
                    case "6":
                        switch (Get<string>("Templates"))
                        {
                            case "1":
                                // Template "1" lists the tables 21 to 40 in order. For a regular
                                // finish, its four placements are the same ones the front side
                                // uses.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    //順
                                    string[] tempPage2_1 = new string[20] { 
                                        _page_num21[nNormal], _page_num22[nNormal], _page_num23[nNormal], _page_num24[nNormal], _page_num25[nNormal],
                                        _page_num26[nNormal], _page_num27[nNormal], _page_num28[nNormal], _page_num29[nNormal], _page_num30[nNormal], 
                                        _page_num31[nNormal], _page_num32[nNormal], _page_num33[nNormal], _page_num34[nNormal], _page_num35[nNormal], 
                                        _page_num36[nNormal], _page_num37[nNormal], _page_num38[nNormal], _page_num39[nNormal], _page_num40[nNormal]
                                    };
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        //N-Up
                                        case "1":
                                            for (int i = 0; i < 20; i++)
                                            {
                                                page_num[i] = tempPage2_1[i];
                                            }
                                            break;
                                        //Z-Order
                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_1[i * 4];
                                                page_num[i + 5] = tempPage2_1[i * 4 + 1];
                                                page_num[i + 10] = tempPage2_1[i * 4 + 2];
                                                page_num[i + 15] = tempPage2_1[i * 4 + 3];
                                            }
                                            break;
                                        //C-Order
                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_1[(4 - i)];
                                                page_num[i + 5] = tempPage2_1[(9 - i)];
                                                page_num[i + 10] = tempPage2_1[(14 - i)];
                                                page_num[i + 15] = tempPage2_1[(19 - i)];
                                            }
                                            break;
                                        //Inverted Z-Order
                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_1[(16 - (i * 4))];
                                                page_num[i + 5] = tempPage2_1[(17 - (i * 4))];
                                                page_num[i + 10] = tempPage2_1[(18 - (i * 4))];
                                                page_num[i + 15] = tempPage2_1[(19 - (i * 4))];
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    //逆
                                    string[] tempPage2_2 = new string[20] { 
                                        _page_num21[iRotateC270], _page_num22[iRotateC270], _page_num23[iRotateC270], _page_num24[iRotateC270], _page_num25[iRotateC270], 
                                        _page_num26[iRotateC270], _page_num27[iRotateC270], _page_num28[iRotateC270], _page_num29[iRotateC270], _page_num30[iRotateC270], 
                                        _page_num31[iRotateC270], _page_num32[iRotateC270], _page_num33[iRotateC270], _page_num34[iRotateC270], _page_num35[iRotateC270], 
                                        _page_num36[iRotateC270], _page_num37[iRotateC270], _page_num38[iRotateC270], _page_num39[iRotateC270], _page_num40[iRotateC270]
                                    };
                                    // With the 270 key, the rotated placements differ from the
                                    // front side's 90-key ones.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        //N-Up
                                        case "1":
                                            // Rotated N-Up fills the columns from left to right,
                                            // reading each column bottom to top: cell (r, c) takes
                                            // entry 4c + 3 - r. For example, cell 0 takes entry 3
                                            // (_page_num24) and cell 15 takes entry 0
                                            // (_page_num21).
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_2[i * 4 + 3];
                                                page_num[i + 5] = tempPage2_2[i * 4 + 2];
                                                page_num[i + 10] = tempPage2_2[i * 4 + 1];
                                                page_num[i + 15] = tempPage2_2[i * 4];
                                            }
                                            break;
                                        //Z-Order
                                        case "2":
                                            // Rotated Z-Order keeps the column order but reverses
                                            // the rows: cell (r, c) takes entry (3 - r)*5 + c. The
                                            // top row shows entries 15 to 19 and the bottom row
                                            // entries 0 to 4.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_2[(15 + i)];
                                                page_num[i + 5] = tempPage2_2[(10 + i)];
                                                page_num[i + 10] = tempPage2_2[(5 + i)];
                                                page_num[i + 15] = tempPage2_2[i];
                                            }
                                            break;
                                        //C-Order
                                        case "3":
                                            // Rotated C-Order is the plain column fill, where cell
                                            // (r, c) takes entry 4c + r.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_2[i * 4];
                                                page_num[i + 5] = tempPage2_2[i * 4 + 1];
                                                page_num[i + 10] = tempPage2_2[i * 4 + 2];
                                                page_num[i + 15] = tempPage2_2[i * 4 + 3];
                                            }
                                            break;
                                        //Inverted Z-Order
                                        case "4":
                                            // Rotated Inverted Z-Order copies the list in row
                                            // order unchanged.
                                            for (int i = 0; i < 20; i++)
                                            {
                                                page_num[i] = tempPage2_2[i];
                                            }
                                            break;
                                    }
                                }
                                break;
                            // Template "2" lists only the even-suffixed tables 02 to 40, so list
                            // entry k comes from the table with suffix 2k + 2.
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    //順
                                    string[] tempPage2_3 = new string[20] { 
                                        _page_num02[nNormal], _page_num04[nNormal], _page_num06[nNormal], _page_num08[nNormal], _page_num10[nNormal],
                                        _page_num12[nNormal], _page_num14[nNormal], _page_num16[nNormal], _page_num18[nNormal], _page_num20[nNormal], 
                                        _page_num22[nNormal], _page_num24[nNormal], _page_num26[nNormal], _page_num28[nNormal], _page_num30[nNormal], 
                                        _page_num32[nNormal], _page_num34[nNormal], _page_num36[nNormal], _page_num38[nNormal], _page_num40[nNormal]
                                    };
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        //N-Up
                                        case "1":
                                            // Regular N-Up on this list mirrors each row, with
                                            // cell (r, c) taking entry r*5 + 4 - c. So cell 0
                                            // shows _page_num10 and cell 4 shows _page_num02.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_3[(4 - i)];
                                                page_num[i + 5] = tempPage2_3[(9 - i)];
                                                page_num[i + 10] = tempPage2_3[(14 - i)];
                                                page_num[i + 15] = tempPage2_3[(19 - i)];
                                            }
                                            break;
                                        //Z-Order
                                        case "2":
                                            // Regular Z-Order uses the placement that fills
                                            // columns from the right, entry 16 - 4c + r.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_3[(16 - (i * 4))];
                                                page_num[i + 5] = tempPage2_3[(17 - (i * 4))];
                                                page_num[i + 10] = tempPage2_3[(18 - (i * 4))];
                                                page_num[i + 15] = tempPage2_3[(19 - (i * 4))];
                                            }
                                            break;
                                        //C-Order
                                        case "3":
                                            // Regular C-Order copies the even-suffix list in row
                                            // order.
                                            for (int i = 0; i < 20; i++)
                                            {
                                                page_num[i] = tempPage2_3[i];
                                            }
                                            break;
                                        //Inverted Z-Order
                                        case "4":
                                            // Regular Inverted Z-Order fills down the columns from
                                            // the left, entry 4c + r.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_3[i * 4];
                                                page_num[i + 5] = tempPage2_3[i * 4 + 1];
                                                page_num[i + 10] = tempPage2_3[i * 4 + 2];
                                                page_num[i + 15] = tempPage2_3[i * 4 + 3];
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    //逆
                                    string[] tempPage2_4 = new string[20] { 
                                        _page_num02[iRotateC270], _page_num04[iRotateC270], _page_num06[iRotateC270], _page_num08[iRotateC270], _page_num10[iRotateC270], 
                                        _page_num12[iRotateC270], _page_num14[iRotateC270], _page_num16[iRotateC270], _page_num18[iRotateC270], _page_num20[iRotateC270], 
                                        _page_num22[iRotateC270], _page_num24[iRotateC270], _page_num26[iRotateC270], _page_num28[iRotateC270], _page_num30[iRotateC270], 
                                        _page_num32[iRotateC270], _page_num34[iRotateC270], _page_num36[iRotateC270], _page_num38[iRotateC270], _page_num40[iRotateC270]
                                    };
                                    // The 270-key placements are as follows. N-Up is the plain
                                    // column fill and Z-Order the plain row copy. C-Order reads
                                    // each column bottom to top, and Inverted Z-Order reverses the
                                    // rows top to bottom.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        //N-Up
                                        case "1":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_4[i * 4];
                                                page_num[i + 5] = tempPage2_4[i * 4 + 1];
                                                page_num[i + 10] = tempPage2_4[i * 4 + 2];
                                                page_num[i + 15] = tempPage2_4[i * 4 + 3];
                                            }
                                            break;
                                        //Z-Order
                                        case "2":
                                            for (int i = 0; i < 20; i++)
                                            {
                                                page_num[i] = tempPage2_4[i];
                                            }
                                            break;
                                        //C-Order
                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_4[i * 4 + 3];
                                                page_num[i + 5] = tempPage2_4[i * 4 + 2];
                                                page_num[i + 10] = tempPage2_4[i * 4 + 1];
                                                page_num[i + 15] = tempPage2_4[i * 4];
                                            }
                                            break;
                                        //Inverted Z-Order
                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage2_4[(15 + i)];
                                                page_num[i + 5] = tempPage2_4[(10 + i)];
                                                page_num[i + 10] = tempPage2_4[(5 + i)];
                                                page_num[i + 15] = tempPage2_4[i];
                                            }
                                            break;
                                    }
                                }
                                break;
                            // Template "3" uses the same even-suffix list and the same placements
                            // as template "2". Only the keys differ: 180 for a regular finish and
                            // 90 otherwise.
                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    //順
                                    string[] tempPage3_1 = new string[20] { 
                                        _page_num02[iRotate180], _page_num04[iRotate180], _page_num06[iRotate180], _page_num08[iRotate180], _page_num10[iRotate180],
                                        _page_num12[iRotate180], _page_num14[iRotate180], _page_num16[iRotate180], _page_num18[iRotate180], _page_num20[iRotate180], 
                                        _page_num22[iRotate180], _page_num24[iRotate180], _page_num26[iRotate180], _page_num28[iRotate180], _page_num30[iRotate180], 
                                        _page_num32[iRotate180], _page_num34[iRotate180], _page_num36[iRotate180], _page_num38[iRotate180], _page_num40[iRotate180]
                                    };
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        //N-Up
                                        case "1":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage3_1[(4 - i)];
                                                page_num[i + 5] = tempPage3_1[(9 - i)];
                                                page_num[i + 10] = tempPage3_1[(14 - i)];
                                                page_num[i + 15] = tempPage3_1[(19 - i)];
                                            }
                                            break;
                                        //Z-Order
                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage3_1[(16 - (i * 4))];
                                                page_num[i + 5] = tempPage3_1[(17 - (i * 4))];
                                                page_num[i + 10] = tempPage3_1[(18 - (i * 4))];
                                                page_num[i + 15] = tempPage3_1[(19 - (i * 4))];
                                            }
                                            break;
                                        //C-Order
                                        case "3":
                                            for (int i = 0; i < 20; i++)
                                            {
                                                page_num[i] = tempPage3_1[i];
                                            }
                                            break;
                                        //Inverted Z-Order
                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage3_1[i * 4];
                                                page_num[i + 5] = tempPage3_1[i * 4 + 1];
                                                page_num[i + 10] = tempPage3_1[i * 4 + 2];
                                                page_num[i + 15] = tempPage3_1[i * 4 + 3];
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    //逆
                                    string[] tempPage3_2 = new string[20] { 
                                        _page_num02[iRotateC90], _page_num04[iRotateC90], _page_num06[iRotateC90], _page_num08[iRotateC90], _page_num10[iRotateC90], 
                                        _page_num12[iRotateC90], _page_num14[iRotateC90], _page_num16[iRotateC90], _page_num18[iRotateC90], _page_num20[iRotateC90], 
                                        _page_num22[iRotateC90], _page_num24[iRotateC90], _page_num26[iRotateC90], _page_num28[iRotateC90], _page_num30[iRotateC90], 
                                        _page_num32[iRotateC90], _page_num34[iRotateC90], _page_num36[iRotateC90], _page_num38[iRotateC90], _page_num40[iRotateC90]
                                    };
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        //N-Up
                                        case "1":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage3_2[i * 4];
                                                page_num[i + 5] = tempPage3_2[i * 4 + 1];
                                                page_num[i + 10] = tempPage3_2[i * 4 + 2];
                                                page_num[i + 15] = tempPage3_2[i * 4 + 3];
                                            }
                                            break;
                                        //Z-Order
                                        case "2":
                                            for (int i = 0; i < 20; i++)
                                            {
                                                page_num[i] = tempPage3_2[i];
                                            }
                                            break;
                                        //C-Order
                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage3_2[i * 4 + 3];
                                                page_num[i + 5] = tempPage3_2[i * 4 + 2];
                                                page_num[i + 10] = tempPage3_2[i * 4 + 1];
                                                page_num[i + 15] = tempPage3_2[i * 4];
                                            }
                                            break;
                                        //Inverted Z-Order
                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                page_num[i] = tempPage3_2[(15 + i)];
                                                page_num[i + 5] = tempPage3_2[(10 + i)];
                                                page_num[i + 10] = tempPage3_2[(5 + i)];
                                                page_num[i + 15] = tempPage3_2[i];
                                            }
                                            break;
                                    }
                                }
                                break;
                        }
                        break;
                    // The back side of type "7" ignores NupLayout and handles templates "1" and
                    // "2" only, both from the even-suffix list. Template "0" leaves the numbers
                    // empty.
                    case "7":
                        switch (Get<string>("Templates"))
                        {
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    //順
                                    string[] tempPage2_5 = new string[20] { 
                                        _page_num02[nNormal], _page_num04[nNormal], _page_num06[nNormal], _page_num08[nNormal], _page_num10[nNormal],
                                        _page_num12[nNormal], _page_num14[nNormal], _page_num16[nNormal], _page_num18[nNormal], _page_num20[nNormal], 
                                        _page_num22[nNormal], _page_num24[nNormal], _page_num26[nNormal], _page_num28[nNormal], _page_num30[nNormal], 
                                        _page_num32[nNormal], _page_num34[nNormal], _page_num36[nNormal], _page_num38[nNormal], _page_num40[nNormal]
                                    };
                                    // Each row is written right to left: cell (r, c) takes entry
                                    // r*5 + 4 - c, the same mirror the 4 - i, 9 - i loops produce
                                    // elsewhere. For example, cell 0 takes entry 4 (_page_num10)
                                    // and cell 19 takes entry 15 (_page_num32).
                                    page_num[0] = tempPage2_5[(4)];
                                    page_num[1] = tempPage2_5[(3)];
                                    page_num[2] = tempPage2_5[(2)];
                                    page_num[3] = tempPage2_5[(1)];
                                    page_num[4] = tempPage2_5[(0)];
                                    page_num[5] = tempPage2_5[(9)];
                                    page_num[6] = tempPage2_5[(8)];
                                    page_num[7] = tempPage2_5[(7)];
                                    page_num[8] = tempPage2_5[(6)];
                                    page_num[9] = tempPage2_5[(5)];
                                    page_num[10] = tempPage2_5[(14)];
                                    page_num[11] = tempPage2_5[(13)];
                                    page_num[12] = tempPage2_5[(12)];
                                    page_num[13] = tempPage2_5[(11)];
                                    page_num[14] = tempPage2_5[(10)];
                                    page_num[15] = tempPage2_5[(19)];
                                    page_num[16] = tempPage2_5[(18)];
                                    page_num[17] = tempPage2_5[(17)];
                                    page_num[18] = tempPage2_5[(16)];
                                    page_num[19] = tempPage2_5[(15)];

                                }
                                else
                                {
                                    //逆
                                    string[] tempPage2_6 = new string[20] { 
                                        _page_num02[iRotateC270], _page_num04[iRotateC270], _page_num06[iRotateC270], _page_num08[iRotateC270], _page_num10[iRotateC270],
                                        _page_num12[iRotateC270], _page_num14[iRotateC270], _page_num16[iRotateC270], _page_num18[iRotateC270], _page_num20[iRotateC270], 
                                        _page_num22[iRotateC270], _page_num24[iRotateC270], _page_num26[iRotateC270], _page_num28[iRotateC270], _page_num30[iRotateC270], 
                                        _page_num32[iRotateC270], _page_num34[iRotateC270], _page_num36[iRotateC270], _page_num38[iRotateC270], _page_num40[iRotateC270]
                                    };
                                    // Rotated: plain column fill, with cell (r, c) taking entry 4c
                                    // + r. The first column shows _page_num02, 04, 06 and 08 from
                                    // top to bottom.
                                    for (int i = 0; i < 5; i++)
                                    {
                                        page_num[i] = tempPage2_6[i * 4];
                                        page_num[i + 5] = tempPage2_6[i * 4 + 1];
                                        page_num[i + 10] = tempPage2_6[i * 4 + 2];
                                        page_num[i + 15] = tempPage2_6[i * 4 + 3];
                                    }
                                }
                                break;
                            // Template "2": a regular finish reads the 180 key and mirrors each
                            // row. Any other finish reads the 90 key and fills down the columns.
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    //順
                                    string[] tempPage2_7 = new string[20] { 
                                        _page_num02[iRotate180], _page_num04[iRotate180], _page_num06[iRotate180], _page_num08[iRotate180], _page_num10[iRotate180],
                                        _page_num12[iRotate180], _page_num14[iRotate180], _page_num16[iRotate180], _page_num18[iRotate180], _page_num20[iRotate180], 
                                        _page_num22[iRotate180], _page_num24[iRotate180], _page_num26[iRotate180], _page_num28[iRotate180], _page_num30[iRotate180], 
                                        _page_num32[iRotate180], _page_num34[iRotate180], _page_num36[iRotate180], _page_num38[iRotate180], _page_num40[iRotate180]
                                    };
                                    // For example, cell 0 takes entry 4, the 180-key entry of
                                    // _page_num10, and cell 4 takes entry 0, that of _page_num02.
                                    for (int i = 0; i < 5; i++)
                                    {
                                        page_num[i] = tempPage2_7[(4 - i)];
                                        page_num[i + 5] = tempPage2_7[(9 - i)];
                                        page_num[i + 10] = tempPage2_7[(14 - i)];
                                        page_num[i + 15] = tempPage2_7[(19 - i)];
                                    }
                                }
                                else
                                {
                                    //逆
                                    string[] tempPage2_8 = new string[20] { 
                                        _page_num02[iRotateC90], _page_num04[iRotateC90], _page_num06[iRotateC90], _page_num08[iRotateC90], _page_num10[iRotateC90],
                                        _page_num12[iRotateC90], _page_num14[iRotateC90], _page_num16[iRotateC90], _page_num18[iRotateC90], _page_num20[iRotateC90], 
                                        _page_num22[iRotateC90], _page_num24[iRotateC90], _page_num26[iRotateC90], _page_num28[iRotateC90], _page_num30[iRotateC90], 
                                        _page_num32[iRotateC90], _page_num34[iRotateC90], _page_num36[iRotateC90], _page_num38[iRotateC90], _page_num40[iRotateC90]
                                    };
                                    for (int i = 0; i < 5; i++)
                                    {
                                        page_num[i] = tempPage2_8[i * 4];
                                        page_num[i + 5] = tempPage2_8[i * 4 + 1];
                                        page_num[i + 10] = tempPage2_8[i * 4 + 2];
                                        page_num[i + 15] = tempPage2_8[i * 4 + 3];
                                    }
                                }
                                break;
                        }
                        break;
                }

                // Back-side results are copied over the side-2 preview fields the same way. The
                // side-1 fields are not touched on this call.
                for (int i = 0; i < 25; i++)
                {
                    this._Preview_Side2_Number[i] = page_num[i];
                    this._Preview_Side2_Page[i] = page[i];
                    this._Preview_Side2_Page_Left[i] = page_left[i];
                    this._Preview_Side2_Page_Top[i] = page_top[i];
                }
            }
        }
    }
}
