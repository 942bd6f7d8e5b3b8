/*
 * Fills one side of the 5-by-3 imposition preview: each of the fifteen cells gets a label entry,
 * one shared orientation string and a left/top offset, and at the end everything is copied into
 * either the Side1 or the Side2 preview arrays. The orientation comes only from
 * FinishSheetDirection and FinishedRotate, and the positions come from a fixed 40-unit grid. The
 * labels come from a nested choice on BindFoldPrintType, Templates, FinishedRotate and, for case
 * "6", NupLayout. The larger branches first build a list of _page_numNN entries at one angle key
 * and then place it with an index formula, so which entries appear and where they go are separate
 * steps. The grid size is stored in _SheetNum_X and _SheetNum_Y before the mark helpers run, and
 * the chosen side's colour-patch and job-info selections are written while the labels are worked
 * out.
 */
using System;

using TalviTec.PPSP.Framework.Models;
using static TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        /// <summary>
        /// 5x3 プロパティ設定
        /// </summary>
        /// <param name="nSide">Reverse 表裏選択 值</param>
        private void PageView_5x3(int nSide)
        {
            ///ページ Number
            string[] local_Page_Number = new string[25];
            ///ページ向き
            string[] local_Page_Orient = new string[25];
            ///余白 Left
            double[] local_Page_Left = new double[25];
            ///余白 Top
            double[] local_Page_Top = new double[25];
            ///ページ向き
            string dir = "";
            // These four angle values are the only keys ever used to look up the _page_numNN
            // entries: every label below is picked as _page_numNN[angle]. Which angle applies
            // depends on side, template and rotation, never on dir.
            int intOrient0 = 0;
            int intOrient90 = 90;
            int intOrient180 = 180;
            int intOrient270 = 270;

            // The grid size goes into the shared fields before SetPageMark, SetBackMark and
            // SetBackSignature are called below, because those calls receive these values. Five
            // columns and three rows give the fifteen cells filled later.
            _SheetNum_X = 5;
            _SheetNum_Y = 3;

            // All 25 slots are set to empty text and zero offsets first. Any cell that no branch
            // fills then shows empty text rather than null. This covers an unmatched template or
            // NupLayout value, and slots 15 to 24, which a 5x3 grid never uses.
            for (int n = 0; n < 25; n++)
            {
                local_Page_Number[n] = "";
                local_Page_Orient[n] = "";
                local_Page_Left[n] = 0;
                local_Page_Top[n] = 0;
            }

            // The orientation depends on both settings together, and rotation swaps the result.
            // LongEdge with NonRotate gives Portrait, and LongEdge rotated gives Landscape.
            // ShortEdge with NonRotate gives Landscape, and ShortEdge rotated gives Portrait. Any
            // direction value other than LongEdge takes the ShortEdge branch.
            if (base.Get<COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == COMM_FINISH_SHEET_DIRECTION.PORTRAIT)//LongEdge
            {
                if (base.Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                {
                    dir = _page_orient[0];
                }
                else
                {
                    dir = _page_orient[1];
                }
            }
            else//ShortEdge
            {
                // A short-edge finish inverts the long-edge choice: unrotated shows landscape,
                // rotated shows portrait.
                if (base.Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                {
                    dir = _page_orient[1];
                }
                else
                {
                    dir = _page_orient[0];
                }
            }

            // All fifteen cells share the same orientation string; only the label and the position
            // differ per cell. Cells are numbered row by row: i / 5 is the row (0 to 2) and i % 5
            // is the column (0 to 4).
            for (int i = 0; i < 15; i++)
            {
                local_Page_Orient[i] = dir;
                // Columns sit 40 apart starting at 29, so columns 0 to 4 are at 29, 69, 109, 149
                // and 189. Example: cell 7 is in column 7 % 5 = 2, which gives 29 + 2 * 40 = 109.
                local_Page_Left[i] = 29 + ((i % 5) * 40);
                // Rows sit 40 apart starting at 69, giving 69, 109 and 149. Example: cell 7 is in
                // row 7 / 5 = 1, giving 69 + 40 = 109. Cell 14 is in row 2 at top 149 and column 4
                // at left 189.
                local_Page_Top[i] = 69 + ((i / 5) * 40);
            }

            // Called for both sides with the same grid size, before any label is chosen.
            SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);

            // When the BackMark setting is off, the helper still runs but is given a zero-by-zero
            // grid. When the setting is on, it receives the 5x3 grid size.
            if (!base.Get<bool>("BackMark")) SetBackMark(0, 0);
            else SetBackMark(_SheetNum_X, _SheetNum_Y);

            // BackSignature follows the same pattern: off passes 0, 0, and on passes the grid
            // size.
            if (!base.Get<bool>("BackSignature")) SetBackSignature(0, 0);
            else SetBackSignature(_SheetNum_X, _SheetNum_Y);

            // Only the value 1 selects the front. Any other nSide, including 0 or 3, takes the
            // back branch and writes the Side2 fields.
            if (nSide==1)
            {
                // The front starts from the off entries of _ColorPatch and _JobInfo. Every binding
                // type except case "4" with template "0" therefore ends with both marks off,
                // whatever the ImpositionColorPatch and ImpositionJobInformation settings say.
                _Preview_Side1_ColorPatch = _ColorPatch[0];
                _Preview_Side1_JobInfo = _JobInfo[0];

                // BindFoldPrintType and Templates are matched as text. A value that matches no
                // case leaves all fifteen labels empty, while the orientation and positions set
                // above still apply.
                switch (base.Get<string>("BindFoldPrintType"))
                {
                    // Case "4" is the only front case that can turn the colour patch or job
                    // information on.
                    case "4":
                        // Only template "0" honours the two mark settings on the front. Any other
                        // template sets both back to off, the same as the defaults just above.
                        if (base.Get<string>("Templates").Equals("0"))
                        {
                            if (base.Get<bool>("ImpositionColorPatch"))
                                _Preview_Side1_ColorPatch = _ColorPatch[1];
                            else
                                _Preview_Side1_ColorPatch = _ColorPatch[0];

                            if (base.Get<bool>("ImpositionJobInformation"))
                                _Preview_Side1_JobInfo = _JobInfo[1];
                            else
                                _Preview_Side1_JobInfo = _JobInfo[0];
                        }
                        else
                        {
                            _Preview_Side1_ColorPatch = _ColorPatch[0];
                            _Preview_Side1_JobInfo = _JobInfo[0];
                        }

                        // In case "4" every cell shows the same entry, _page_num01. Rotation only
                        // changes its angle key from 0 to 90; the cell positions still come from
                        // the grid loop above.
                        if (base.Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                        {
                            for (int i = 0; i < 15; i++)
                            {
                                local_Page_Number[i] = _page_num01[intOrient0];
                            }
                        }
                        else
                        {
                            for (int i = 0; i < 15; i++)
                            {
                                local_Page_Number[i] = _page_num01[intOrient90];
                            }
                        }
                        break;
                    // Case "5" fills each whole row with one entry and never reads FinishedRotate,
                    // so the front always uses the 90 key here. Templates other than "1" and "3"
                    // leave the cells empty.
                    case "5":
                        switch (base.Get<string>("Templates"))
                        {
                            // Template "1": the top row (cells 0-4) shows _page_num03, the middle
                            // row (5-9) _page_num06, and the bottom row (10-14) _page_num01.
                            case "1":
                                for (int i = 0; i < 5; i++)
                                {
                                    local_Page_Number[i] = _page_num03[intOrient90];
                                    local_Page_Number[i + 5] = _page_num06[intOrient90];
                                    local_Page_Number[i + 10] = _page_num01[intOrient90];
                                }
                                break;

                            // Template "3" differs from "1" only in the top row, which shows
                            // _page_num05 instead of _page_num03.
                            case "3":
                                for (int i = 0; i < 5; i++)
                                {
                                    local_Page_Number[i] = _page_num05[intOrient90];
                                    local_Page_Number[i + 5] = _page_num06[intOrient90];
                                    local_Page_Number[i + 10] = _page_num01[intOrient90];
                                }
                                break;
                        }
                        break;
                    // Case "6" shows fifteen distinct entries. The list str is built once in
                    // ascending order, and then an index formula chosen by NupLayout decides which
                    // str element lands in each cell. The page set and the placement can therefore
                    // be changed independently.
                    case "6":
                        switch (base.Get<string>("Templates"))
                        {
                            // Templates "0" and "1" use the consecutive entries _page_num01 to
                            // _page_num15.
                            case "0":
                            case "1":
                                if (base.Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                {
                                    // str[k] holds the (k+1)-th entry at angle 0. The placements
                                    // below only permute indexes 0 to 14, so every cell gets
                                    // exactly one entry and none repeats.
                                    string[] str = new string[15]{ 
                                        _page_num01[intOrient0],_page_num02[intOrient0],_page_num03[intOrient0],
                                        _page_num04[intOrient0],_page_num05[intOrient0],_page_num06[intOrient0],
                                        _page_num07[intOrient0],_page_num08[intOrient0],_page_num09[intOrient0],
                                        _page_num10[intOrient0],_page_num11[intOrient0],_page_num12[intOrient0],
                                        _page_num13[intOrient0],_page_num14[intOrient0],_page_num15[intOrient0]
                                    };

                                    // The enum is cast to its integer and turned into text so it
                                    // can match the case labels "1" to "4". Any other underlying
                                    // value matches nothing and leaves the cells empty.
                                    switch (((int)base.Get<COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Layout "1": reading order, left to right and then top to
                                        // bottom. The top row shows str[0..4] and the bottom row
                                        // str[10..14].
                                        case "1":
                                            for (int i = 0; i < 15; i++)
                                            {
                                                local_Page_Number[i] = str[i];
                                            }
                                            break;
                                        // Layout "2": columns filled top to bottom, from left to
                                        // right. The cell in column i takes str[3i + row]; for
                                        // example, column 1 holds str[3], str[4], str[5] from top
                                        // to bottom, and column 4 holds str[12..14].
                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * 3];
                                                local_Page_Number[i + 5] = str[i * 3 + 1];
                                                local_Page_Number[i + 10] = str[i * 3 + 2];
                                            }
                                            break;
                                        // Layout "3": rows read right to left, from top to bottom.
                                        // Top-row cell i takes str[4 - i], so the top-left cell
                                        // shows str[4] and the top-right str[0]. The middle row
                                        // uses 9 - i and the bottom row 14 - i.
                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * (-1) + 4];
                                                local_Page_Number[i + 5] = str[i * (-1) + 9];
                                                local_Page_Number[i + 10] = str[i * (-1) + 14];
                                            }
                                            break;
                                        // Layout "4": columns right to left, each read top to
                                        // bottom. Column i takes str[12 - 3i], str[13 - 3i] and
                                        // str[14 - 3i]. Column 4 gets str[0], str[1], str[2], and
                                        // column 0 gets str[12], str[13], str[14].
                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * (-3) + 12];
                                                local_Page_Number[i + 5] = str[i * (-3) + 13];
                                                local_Page_Number[i + 10] = str[i * (-3) + 14];
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    // When rotated, the same fifteen entries are taken at the 90
                                    // key, and each layout code maps to a different placement than
                                    // in the unrotated branch.
                                    string[] str = new string[15]{     
                                        _page_num01[intOrient90],_page_num02[intOrient90],_page_num03[intOrient90],
                                        _page_num04[intOrient90],_page_num05[intOrient90],_page_num06[intOrient90],
                                        _page_num07[intOrient90],_page_num08[intOrient90],_page_num09[intOrient90],
                                        _page_num10[intOrient90],_page_num11[intOrient90],_page_num12[intOrient90],
                                        _page_num13[intOrient90],_page_num14[intOrient90],_page_num15[intOrient90]
                                    };

                                    switch (((int)base.Get<COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Rotated layout "1" uses the unrotated layout "4"
                                        // placement: columns right to left, each read top to
                                        // bottom, with str[0] at the top of the rightmost column.
                                        case "1":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * (-3) + 12];
                                                local_Page_Number[i + 5] = str[i * (-3) + 13];
                                                local_Page_Number[i + 10] = str[i * (-3) + 14];
                                            }
                                            break;
                                        // Rotated layout "2" uses the unrotated layout "3"
                                        // placement: rows right to left, with str[0] in the
                                        // top-right cell.
                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * (-1) + 4];
                                                local_Page_Number[i + 5] = str[i * (-1) + 9];
                                                local_Page_Number[i + 10] = str[i * (-1) + 14];
                                            }
                                            break;
                                        // Rotated layout "3": columns right to left, each read
                                        // bottom to top. Column i takes str[14 - 3i] at the top,
                                        // str[13 - 3i] in the middle and str[12 - 3i] at the
                                        // bottom. Column 4 is str[2], str[1], str[0], so str[0]
                                        // sits in the bottom-right cell.
                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * (-3) + 14];
                                                local_Page_Number[i + 5] = str[i * (-3) + 13];
                                                local_Page_Number[i + 10] = str[i * (-3) + 12];
                                            }
                                            break;
                                        // Rotated layout "4": rows read right to left, from the
                                        // bottom up. The bottom row takes str[4 - i] and the top
                                        // row str[14 - i], so str[0] is bottom-right and str[14]
                                        // is top-left.
                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * -1 + 14];
                                                local_Page_Number[i + 5] = str[i * -1 + 9];
                                                local_Page_Number[i + 10] = str[i * -1 + 4];
                                            }
                                            break;
                                    }
                                }
                                break;
                            // Templates "2" and "3" repeat the "0"/"1" placements exactly, but str
                            // holds only the odd entries _page_num01, _page_num03 and so on up to
                            // _page_num29. Example for layout "1": the top row shows _page_num01,
                            // 03, 05, 07, 09.
                            case "2":
                            case "3":
                                if (base.Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                {
                                    string[] str = new string[15]{
                                        _page_num01[intOrient0],_page_num03[intOrient0],_page_num05[intOrient0],
                                        _page_num07[intOrient0],_page_num09[intOrient0],_page_num11[intOrient0],
                                        _page_num13[intOrient0],_page_num15[intOrient0],_page_num17[intOrient0],
                                        _page_num19[intOrient0],_page_num21[intOrient0],_page_num23[intOrient0],
                                        _page_num25[intOrient0],_page_num27[intOrient0],_page_num29[intOrient0]
                                    };

                                    // These are the same four unrotated placements applied to the
                                    // odd list. Layout "3", for example, puts str[4], which is
                                    // _page_num09, in the top-left cell.
                                    switch (((int)base.Get<COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            for (int i = 0; i < 15; i++)
                                            {
                                                local_Page_Number[i] = str[i];
                                            }
                                            break;
                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * 3];
                                                local_Page_Number[i + 5] = str[i * 3 + 1];
                                                local_Page_Number[i + 10] = str[i * 3 + 2];
                                            }
                                            break;
                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * (-1) + 4];
                                                local_Page_Number[i + 5] = str[i * (-1) + 9];
                                                local_Page_Number[i + 10] = str[i * (-1) + 14];
                                            }
                                            break;
                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * (-3) + 12];
                                                local_Page_Number[i + 5] = str[i * (-3) + 13];
                                                local_Page_Number[i + 10] = str[i * (-3) + 14];
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    // This list is written with an implicit-size initializer. It
                                    // still has fifteen elements, which the index formulas below
                                    // need, since they reach indexes 0 to 14.
                                    string[] str ={
                                        _page_num01[intOrient90],_page_num03[intOrient90],_page_num05[intOrient90],
                                        _page_num07[intOrient90],_page_num09[intOrient90],_page_num11[intOrient90],
                                        _page_num13[intOrient90],_page_num15[intOrient90],_page_num17[intOrient90],
                                        _page_num19[intOrient90],_page_num21[intOrient90],_page_num23[intOrient90],
                                        _page_num25[intOrient90],_page_num27[intOrient90],_page_num29[intOrient90]
                                    };

                                    // These placements are identical, line for line, to the
                                    // rotated branch for templates "0"/"1"; only the entries
                                    // differ.
                                    switch (((int)base.Get<COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * (-3) + 12];
                                                local_Page_Number[i + 5] = str[i * (-3) + 13];
                                                local_Page_Number[i + 10] = str[i * (-3) + 14];
                                            }
                                            break;
                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * (-1) + 4];
                                                local_Page_Number[i + 5] = str[i * (-1) + 9];
                                                local_Page_Number[i + 10] = str[i * (-1) + 14];
                                            }
                                            break;
                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * (-3) + 14];
                                                local_Page_Number[i + 5] = str[i * (-3) + 13];
                                                local_Page_Number[i + 10] = str[i * (-3) + 12];
                                            }
                                            break;
                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * (-1) + 14];
                                                local_Page_Number[i + 5] = str[i * (-1) + 9];
                                                local_Page_Number[i + 10] = str[i * (-1) + 4];
                                            }
                                            break;
                                    }
                                }
                                break;
                        }
                        break;
                    // Case "7" ignores NupLayout: each template has one fixed placement for
                    // unrotated pages and one for rotated pages. Templates not listed leave the
                    // cells empty.
                    case "7":
                        switch (base.Get<string>("Templates"))
                        {
                            // Template "0" uses the consecutive entries _page_num01 to
                            // _page_num15.
                            case "0":
                                if (base.Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                {
                                    string[] str = new string[15]{ 
                                        _page_num01[intOrient0],_page_num02[intOrient0],_page_num03[intOrient0],
                                        _page_num04[intOrient0],_page_num05[intOrient0],_page_num06[intOrient0],
                                        _page_num07[intOrient0],_page_num08[intOrient0],_page_num09[intOrient0],
                                        _page_num10[intOrient0],_page_num11[intOrient0],_page_num12[intOrient0],
                                        _page_num13[intOrient0],_page_num14[intOrient0],_page_num15[intOrient0]
                                    };

                                    // Unrotated: plain reading order, the same as case "6" layout
                                    // "1".
                                    for (int i = 0; i < 15; i++)
                                    {
                                        local_Page_Number[i] = str[i];
                                    }
                                }
                                else
                                {
                                    string[] str = new string[15]{
                                        _page_num01[intOrient90],_page_num02[intOrient90],_page_num03[intOrient90],
                                        _page_num04[intOrient90],_page_num05[intOrient90],_page_num06[intOrient90],
                                        _page_num07[intOrient90],_page_num08[intOrient90],_page_num09[intOrient90],
                                        _page_num10[intOrient90],_page_num11[intOrient90],_page_num12[intOrient90],
                                        _page_num13[intOrient90],_page_num14[intOrient90],_page_num15[intOrient90]
                                    };

                                    // Rotated: columns right to left, each read top to bottom, the
                                    // same as case "6" rotated layout "1". str[0] lands in cell 4,
                                    // the top-right.
                                    for (int i = 0; i < 5; i++)
                                    {
                                        local_Page_Number[i] = str[i * (-3) + 12];
                                        local_Page_Number[i + 5] = str[i * (-3) + 13];
                                        local_Page_Number[i + 10] = str[i * (-3) + 14];
                                    }
                                }
                                break;
                            // Templates "1" and "2" use the odd entries _page_num01 to _page_num29
                            // with the same two placements as template "0".
                            case "1":
                            case "2":
                                if (base.Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                {
                                    string[] str = new string[15]{ 
                                        _page_num01[intOrient0],_page_num03[intOrient0],_page_num05[intOrient0],
                                        _page_num07[intOrient0],_page_num09[intOrient0],_page_num11[intOrient0],
                                        _page_num13[intOrient0],_page_num15[intOrient0],_page_num17[intOrient0],
                                        _page_num19[intOrient0],_page_num21[intOrient0],_page_num23[intOrient0],
                                        _page_num25[intOrient0],_page_num27[intOrient0],_page_num29[intOrient0]
                                    };

                                    for (int i = 0; i < 15; i++)
                                    {
                                        local_Page_Number[i] = str[i];
                                    }
                                }
                                else
                                {
                                    string[] str = new string[15]{
                                        _page_num01[intOrient90],_page_num03[intOrient90],_page_num05[intOrient90],
                                        _page_num07[intOrient90],_page_num09[intOrient90],_page_num11[intOrient90],
                                        _page_num13[intOrient90],_page_num15[intOrient90],_page_num17[intOrient90],
                                        _page_num19[intOrient90],_page_num21[intOrient90],_page_num23[intOrient90],
                                        _page_num25[intOrient90],_page_num27[intOrient90],_page_num29[intOrient90]
                                    };

                                    for (int i = 0; i < 5; i++)
                                    {
                                        local_Page_Number[i] = str[i * (-3) + 12];
                                        local_Page_Number[i + 5] = str[i * (-3) + 13];
                                        local_Page_Number[i + 10] = str[i * (-3) + 14];
                                    }
                                }
                                break;
                        }
                        break;
                }
            }
            else
            {
                // Unlike the front, the back first takes both marks from the ImpositionColorPatch
                // and ImpositionJobInformation settings for every binding type. Only case "4" with
                // template "0" overrides them to off below.
                if (base.Get<bool>("ImpositionColorPatch"))
                    _Preview_Side2_ColorPatch = _ColorPatch[1];
                else
                    _Preview_Side2_ColorPatch = _ColorPatch[0];

                if (base.Get<bool>("ImpositionJobInformation"))
                    _Preview_Side2_JobInfo = _JobInfo[1];
                else
                    _Preview_Side2_JobInfo = _JobInfo[0];

                // Back labels come from the same kind of nested choice as the front, but with
                // different entries and angle keys (0, 90, 180 or 270). Unmatched values leave the
                // cells empty.
                switch (base.Get<string>("BindFoldPrintType"))
                {
                    case "4":
                        switch (base.Get<string>("Templates"))
                        {
                            // Template "0" turns both marks off and assigns no labels, so all
                            // fifteen back cells stay as empty text.
                            case "0":
                                _Preview_Side2_ColorPatch = _ColorPatch[0];
                                _Preview_Side2_JobInfo = _JobInfo[0];
                                break;
                            // Template "1": every cell shows _page_num02, at key 0 when unrotated
                            // or 270 when rotated.
                            case "1":
                                if (base.Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 15; i++)
                                    {
                                        local_Page_Number[i] = _page_num02[intOrient0];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 15; i++)
                                    {
                                        local_Page_Number[i] = _page_num02[intOrient270];
                                    }
                                }
                                break;
                            // Template "2" uses the same entry at other keys: 180 unrotated and 90
                            // rotated. Templates other than "0", "1" and "2" keep the mark
                            // settings chosen above but show no labels.
                            case "2":
                                if (base.Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 15; i++)
                                    {
                                        local_Page_Number[i] = _page_num02[intOrient180];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 15; i++)
                                    {
                                        local_Page_Number[i] = _page_num02[intOrient90];
                                    }
                                }
                                break;
                        }
                        break; 
                    // Back case "5" always uses the 270 key and, like the front, never reads
                    // FinishedRotate.
                    case "5":
                        switch (base.Get<string>("Templates"))
                        {
                            // Template "1": the rows show _page_num05, _page_num04 and
                            // _page_num02, from top to bottom.
                            case "1":
                                for (int i = 0; i < 5; i++)
                                {
                                    local_Page_Number[i] = _page_num05[intOrient270];
                                    local_Page_Number[i + 5] = _page_num04[intOrient270];
                                    local_Page_Number[i + 10] = _page_num02[intOrient270];
                                }
                                break;
                            // Template "3": the rows show _page_num04, _page_num03 and
                            // _page_num02, from top to bottom.
                            case "3":
                                for (int i = 0; i < 5; i++)
                                {
                                    local_Page_Number[i] = _page_num04[intOrient270];
                                    local_Page_Number[i + 5] = _page_num03[intOrient270];
                                    local_Page_Number[i + 10] = _page_num02[intOrient270];
                                }
                                break;
                        }
                        break;
                    // Back case "6" handles templates "1", "2" and "3". Template "0", which the
                    // front handles together with "1", has no back case here and leaves the cells
                    // empty.
                    case "6":
                        switch (base.Get<string>("Templates"))
                        {
                            // Template "1" shows the consecutive entries _page_num16 to
                            // _page_num30, so str[0] is _page_num16.
                            case "1":
                                if (base.Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                {
                                    string[] str = new string[15]{ 
                                        _page_num16[intOrient0],_page_num17[intOrient0],_page_num18[intOrient0],
                                        _page_num19[intOrient0],_page_num20[intOrient0],_page_num21[intOrient0],
                                        _page_num22[intOrient0],_page_num23[intOrient0],_page_num24[intOrient0],
                                        _page_num25[intOrient0],_page_num26[intOrient0],_page_num27[intOrient0],
                                        _page_num28[intOrient0],_page_num29[intOrient0],_page_num30[intOrient0]
                                    };

                                    // The unrotated placements match the front's unrotated layouts
                                    // code for code. "1" is reading order, "2" is columns left to
                                    // right, "3" is rows right to left, and "4" is columns right
                                    // to left.
                                    switch (((int)base.Get<COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            for (int i = 0; i < 15; i++)
                                            {
                                                local_Page_Number[i] = str[i];
                                            }
                                            break;
                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * 3];
                                                local_Page_Number[i + 5] = str[i * 3 + 1];
                                                local_Page_Number[i + 10] = str[i * 3 + 2];
                                            }
                                            break;
                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * (-1) + 4];
                                                local_Page_Number[i + 5] = str[i * (-1) + 9];
                                                local_Page_Number[i + 10] = str[i * (-1) + 14];
                                            }
                                            break;
                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * (-3) + 12];
                                                local_Page_Number[i + 5] = str[i * (-3) + 13];
                                                local_Page_Number[i + 10] = str[i * (-3) + 14];
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated back pages use the 270 key where the front used 90,
                                    // and each layout code gets its own placement below.
                                    string[] str = new string[15]{ 
                                        _page_num16[intOrient270],_page_num17[intOrient270],_page_num18[intOrient270],
                                        _page_num19[intOrient270],_page_num20[intOrient270],_page_num21[intOrient270],
                                        _page_num22[intOrient270],_page_num23[intOrient270],_page_num24[intOrient270],
                                        _page_num25[intOrient270],_page_num26[intOrient270],_page_num27[intOrient270],
                                        _page_num28[intOrient270],_page_num29[intOrient270],_page_num30[intOrient270]
                                    };

                                    switch (((int)base.Get<COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Rotated layout "1": columns left to right, each read
                                        // bottom to top. Column i holds str[3i + 2], str[3i + 1]
                                        // and str[3i] from the top. Column 0 shows str[2], str[1],
                                        // str[0], so _page_num16 is the bottom-left cell.
                                        case "1":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * 3 + 2];
                                                local_Page_Number[i + 5] = str[i * 3 + 1];
                                                local_Page_Number[i + 10] = str[i * 3 + 0];
                                            }
                                            break;
                                        // Rotated layout "2": rows left to right, filled from the
                                        // bottom up. The bottom row takes str[0..4], the middle
                                        // row str[5..9] and the top row str[10..14].
                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i + 10];
                                                local_Page_Number[i + 5] = str[i + 5];
                                                local_Page_Number[i + 10] = str[i];
                                            }
                                            break;
                                        // Rotated layout "3": columns left to right, each read top
                                        // to bottom. Column 0 shows str[0], str[1], str[2].
                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * 3];
                                                local_Page_Number[i + 5] = str[i * 3 + 1];
                                                local_Page_Number[i + 10] = str[i * 3 + 2];
                                            }
                                            break;
                                        // Rotated layout "4": plain reading order, with str[0] in
                                        // the top-left cell.
                                        case "4":
                                            for (int i = 0; i < 15; i++)
                                            {
                                                local_Page_Number[i] = str[i];
                                            }
                                            break;
                                    }
                                }
                                break;
                            // Template "2" uses the even entries _page_num02 to _page_num30. Its
                            // unrotated placements are the front's unrotated placements for the
                            // same layout code, mirrored left to right.
                            case "2":
                                if (base.Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                {
                                    string[] str = new string[15]{ 
                                        _page_num02[intOrient0],_page_num04[intOrient0],_page_num06[intOrient0],
                                        _page_num08[intOrient0],_page_num10[intOrient0],_page_num12[intOrient0],
                                        _page_num14[intOrient0],_page_num16[intOrient0],_page_num18[intOrient0],
                                        _page_num20[intOrient0],_page_num22[intOrient0],_page_num24[intOrient0],
                                        _page_num26[intOrient0],_page_num28[intOrient0],_page_num30[intOrient0]
                                    };

                                    switch (((int)base.Get<COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Layout "1": rows right to left, so the top row reads
                                        // _page_num10, 08, 06, 04, 02 from the left edge.
                                        case "1":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * (-1) + 4];
                                                local_Page_Number[i + 5] = str[i * (-1) + 9];
                                                local_Page_Number[i + 10] = str[i * (-1) + 14];
                                            }
                                            break;
                                        // Layout "2": columns right to left, each read top to
                                        // bottom. The rightmost column shows _page_num02, 04, 06
                                        // and the leftmost shows _page_num26, 28, 30.
                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * (-3) + 12];
                                                local_Page_Number[i + 5] = str[i * (-3) + 13];
                                                local_Page_Number[i + 10] = str[i * (-3) + 14];
                                            }
                                            break;
                                        // Layout "3": plain reading order, with the top row
                                        // showing _page_num02 to _page_num10.
                                        case "3":
                                            for (int i = 0; i < 15; i++)
                                            {
                                                local_Page_Number[i] = str[i];
                                            }
                                            break;
                                        // Layout "4": columns left to right, each read top to
                                        // bottom. Column 0 shows _page_num02, 04, 06.
                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * 3];
                                                local_Page_Number[i + 5] = str[i * 3 + 1];
                                                local_Page_Number[i + 10] = str[i * 3 + 2];
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated template "2" uses the 270 key. Its placements are
                                    // those of rotated template "1" with the layout codes shifted:
                                    // "1" here matches "3" there, "2" matches "4", "3" matches "1"
                                    // and "4" matches "2".
                                    string[] str = new string[15]{ 
                                        _page_num02[intOrient270],_page_num04[intOrient270],_page_num06[intOrient270],
                                        _page_num08[intOrient270],_page_num10[intOrient270],_page_num12[intOrient270],
                                        _page_num14[intOrient270],_page_num16[intOrient270],_page_num18[intOrient270],
                                        _page_num20[intOrient270],_page_num22[intOrient270],_page_num24[intOrient270],
                                        _page_num26[intOrient270],_page_num28[intOrient270],_page_num30[intOrient270]
                                    };

                                    switch (((int)base.Get<COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Layout "1": columns left to right, each read top to
                                        // bottom. Column 0 shows _page_num02, 04, 06.
                                        case "1":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * 3];
                                                local_Page_Number[i + 5] = str[i * 3 + 1];
                                                local_Page_Number[i + 10] = str[i * 3 + 2];
                                            }
                                            break;
                                        // Layout "2": reading order, with the top row showing
                                        // _page_num02 to _page_num10.
                                        case "2":
                                            for (int i = 0; i < 15; i++)
                                            {
                                                local_Page_Number[i] = str[i];
                                            }
                                            break;
                                        // Layout "3": columns left to right, each read bottom to
                                        // top. Column 0 shows _page_num06, 04, 02 from the top, so
                                        // _page_num02 is the bottom-left cell.
                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * 3 + 2];
                                                local_Page_Number[i + 5] = str[i * 3 + 1];
                                                local_Page_Number[i + 10] = str[i * 3 + 0];
                                            }
                                            break;
                                        // Layout "4": rows filled from the bottom. The bottom row
                                        // shows _page_num02 to _page_num10 and the top row
                                        // _page_num22 to _page_num30.
                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i + 10];
                                                local_Page_Number[i + 5] = str[i + 5];
                                                local_Page_Number[i + 10] = str[i];
                                            }
                                            break;
                                    }
                                }
                                break;
                            // Template "3" repeats template "2" index for index. Only the angle
                            // keys change: 180 unrotated and 90 rotated, instead of 0 and 270.
                            case "3":
                                if (base.Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                {
                                    string[] str = new string[15]{ 
                                        _page_num02[intOrient180],_page_num04[intOrient180],_page_num06[intOrient180],
                                        _page_num08[intOrient180],_page_num10[intOrient180],_page_num12[intOrient180],
                                        _page_num14[intOrient180],_page_num16[intOrient180],_page_num18[intOrient180],
                                        _page_num20[intOrient180],_page_num22[intOrient180],_page_num24[intOrient180],
                                        _page_num26[intOrient180],_page_num28[intOrient180],_page_num30[intOrient180]
                                    };

                                    switch (((int)base.Get<COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * (-1) + 4];
                                                local_Page_Number[i + 5] = str[i * (-1) + 9];
                                                local_Page_Number[i + 10] = str[i * (-1) + 14];
                                            }
                                            break;
                                        case "2":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * (-3) + 12];
                                                local_Page_Number[i + 5] = str[i * (-3) + 13];
                                                local_Page_Number[i + 10] = str[i * (-3) + 14];
                                            }
                                            break;
                                        case "3":
                                            for (int i = 0; i < 15; i++)
                                            {
                                                local_Page_Number[i] = str[i];
                                            }
                                            break;
                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * 3];
                                                local_Page_Number[i + 5] = str[i * 3 + 1];
                                                local_Page_Number[i + 10] = str[i * 3 + 2];
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    string[] str = new string[15]{ 
                                        _page_num02[intOrient90],_page_num04[intOrient90],_page_num06[intOrient90],
                                        _page_num08[intOrient90],_page_num10[intOrient90],_page_num12[intOrient90],
                                        _page_num14[intOrient90],_page_num16[intOrient90],_page_num18[intOrient90],
                                        _page_num20[intOrient90],_page_num22[intOrient90],_page_num24[intOrient90],
                                        _page_num26[intOrient90],_page_num28[intOrient90],_page_num30[intOrient90]
                                    };

                                    switch (((int)base.Get<COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * 3];
                                                local_Page_Number[i + 5] = str[i * 3 + 1];
                                                local_Page_Number[i + 10] = str[i * 3 + 2];
                                            }
                                            break;
                                        case "2":
                                            for (int i = 0; i < 15; i++)
                                            {
                                                local_Page_Number[i] = str[i];
                                            }
                                            break;
                                        case "3":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i * 3 + 2];
                                                local_Page_Number[i + 5] = str[i * 3 + 1];
                                                local_Page_Number[i + 10] = str[i * 3 + 0];
                                            }
                                            break;
                                        case "4":
                                            for (int i = 0; i < 5; i++)
                                            {
                                                local_Page_Number[i] = str[i + 10];
                                                local_Page_Number[i + 5] = str[i + 5];
                                                local_Page_Number[i + 10] = str[i];
                                            }
                                            break;
                                    }
                                }
                                break;
                        }
                        break;
                    // Back case "7" ignores NupLayout and handles templates "1" and "2" only.
                    // Template "0", which the front handles, leaves the back cells empty.
                    case "7":
                        switch (base.Get<string>("Templates"))
                        {
                            // Template "1" uses the even entries: at key 0 when unrotated and at
                            // key 270 when rotated.
                            case "1":
                                if (base.Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                {
                                    string[] str = new string[15]{ 
                                        _page_num02[intOrient0],_page_num04[intOrient0],_page_num06[intOrient0],
                                        _page_num08[intOrient0],_page_num10[intOrient0],_page_num12[intOrient0],
                                        _page_num14[intOrient0],_page_num16[intOrient0],_page_num18[intOrient0],
                                        _page_num20[intOrient0],_page_num22[intOrient0],_page_num24[intOrient0],
                                        _page_num26[intOrient0],_page_num28[intOrient0],_page_num30[intOrient0]
                                    };

                                    // Unrotated: rows right to left, the same as back case "6"
                                    // template "2" layout "1". The top row reads _page_num10 down
                                    // to _page_num02 from the left edge.
                                    for (int i = 0; i < 5; i++)
                                    {
                                        local_Page_Number[i] = str[i * (-1) + 4];
                                        local_Page_Number[i + 5] = str[i * (-1) + 9];
                                        local_Page_Number[i + 10] = str[i * (-1) + 14];
                                    }
                                }
                                else
                                {
                                    string[] str = new string[15]{ 
                                        _page_num02[intOrient270],_page_num04[intOrient270],_page_num06[intOrient270],
                                        _page_num08[intOrient270],_page_num10[intOrient270],_page_num12[intOrient270],
                                        _page_num14[intOrient270],_page_num16[intOrient270],_page_num18[intOrient270],
                                        _page_num20[intOrient270],_page_num22[intOrient270],_page_num24[intOrient270],
                                        _page_num26[intOrient270],_page_num28[intOrient270],_page_num30[intOrient270]
                                    };

                                    // Rotated: columns left to right, each read top to bottom, the
                                    // same as back case "6" template "2" rotated layout "1".
                                    // _page_num02 is top-left.
                                    for (int i = 0; i < 5; i++)
                                    {
                                        local_Page_Number[i] = str[i * 3];
                                        local_Page_Number[i + 5] = str[i * 3 + 1];
                                        local_Page_Number[i + 10] = str[i * 3 + 2];
                                    }
                                }
                                break;
                            // Template "2" repeats template "1" placement for placement, with the
                            // 180 key unrotated and 90 rotated.
                            case "2":
                                if (base.Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                {
                                    string[] str = new string[15]{ 
                                        _page_num02[intOrient180],_page_num04[intOrient180],_page_num06[intOrient180],
                                        _page_num08[intOrient180],_page_num10[intOrient180],_page_num12[intOrient180],
                                        _page_num14[intOrient180],_page_num16[intOrient180],_page_num18[intOrient180],
                                        _page_num20[intOrient180],_page_num22[intOrient180],_page_num24[intOrient180],
                                        _page_num26[intOrient180],_page_num28[intOrient180],_page_num30[intOrient180]
                                    };

                                    for (int i = 0; i < 5; i++)
                                    {
                                        local_Page_Number[i] = str[i * (-1) + 4];
                                        local_Page_Number[i + 5] = str[i * (-1) + 9];
                                        local_Page_Number[i + 10] = str[i * (-1) + 14];
                                    }
                                }
                                else
                                {
                                    string[] str = new string[15]{ 
                                        _page_num02[intOrient90],_page_num04[intOrient90],_page_num06[intOrient90],
                                        _page_num08[intOrient90],_page_num10[intOrient90],_page_num12[intOrient90],
                                        _page_num14[intOrient90],_page_num16[intOrient90],_page_num18[intOrient90],
                                        _page_num20[intOrient90],_page_num22[intOrient90],_page_num24[intOrient90],
                                        _page_num26[intOrient90],_page_num28[intOrient90],_page_num30[intOrient90]
                                    };

                                    for (int i = 0; i < 5; i++)
                                    {
                                        local_Page_Number[i] = str[i * 3];
                                        local_Page_Number[i + 5] = str[i * 3 + 1];
                                        local_Page_Number[i + 10] = str[i * 3 + 2];
                                    }
                                }
                                break;
                        }
                        break;
                }
            }

            // All 25 slots are copied, not just 15, so slots 15 to 24 of the chosen side's preview
            // arrays are overwritten with empty text and zero offsets. Only the side picked by
            // nSide has its number, page and offset arrays written here.
            for (int i = 0; i < 25; i++)
            {
                // The side test is repeated for each slot, but it takes the same branch on all 25
                // passes because nSide never changes inside the loop.
                if (nSide==1)
                {
                    _Preview_Side1_Number[i] = local_Page_Number[i];
                    _Preview_Side1_Page[i] = local_Page_Orient[i];
                    _Preview_Side1_Page_Left[i] = local_Page_Left[i];
                    _Preview_Side1_Page_Top[i] = local_Page_Top[i];
                }
                else
                {
                    _Preview_Side2_Number[i] = local_Page_Number[i];
                    _Preview_Side2_Page[i] = local_Page_Orient[i];
                    _Preview_Side2_Page_Left[i] = local_Page_Left[i];
                    _Preview_Side2_Page_Top[i] = local_Page_Top[i];
                }
            }
        }
    }
}
