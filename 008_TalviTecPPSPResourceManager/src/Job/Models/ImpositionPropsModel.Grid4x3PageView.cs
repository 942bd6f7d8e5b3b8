/*
 * Fills the two preview sides of a four-across, three-down imposition with a page label, an
 * orientation string and a screen position for each cell, reading the dialog's settings by key
 * through Get. PageView_4x3 builds twelve cells in local scratch arrays of 25 entries. It then
 * copies all 25 entries into either the side-1 or the side-2 preview field arrays, depending on
 * nSide. The grid size is stored in the shared _SheetNum_X and _SheetNum_Y fields before
 * SetPageMark, SetBackMark and SetBackSignature run, so those calls see 4 and 3.
 * BindFoldPrintType, then Templates, then FinishedRotate and, for some types, NupLayout decide
 * which _page_num arrays fill which cells.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public partial class ImpositionPropsModel : PropsDialogModel
    {


        #region A4yoko Page_Number Preview
        /// <summary>
        /// Builds one side's preview. When nSide is 1 it fills the side-1 fields and returns early;
        /// any other value falls through and fills the side-2 fields. Both sides get the same
        /// positions and orientation strings; only the labels and the colour patch and
        /// job-information choices differ. A combination of settings that matches no case leaves
        /// the labels as empty strings, but positions and orientation are still written. The
        /// preview field arrays written at the end must hold at least 25 entries, or the copy
        /// throws IndexOutOfRangeException.
        /// </summary>
        private void PageView_4x3(int nSide)
        {
            // The scratch buffers have 25 entries, more than the twelve cells used. Entries 12 to
            // 24 stay empty or zero and are still copied out, so those slots of the preview fields
            // are overwritten with blanks on every call.
            string[] pageNumber = new string[25];
            string[] pageBack = new string[25];
            double[] left = new double[25];
            double[] top = new double[25];
            // Filled from _page_orient below and given to every used cell, on both sides alike.
            string rotateString = "";

            // These four values index the _page_num arrays. Every such array read here must be
            // longer than the index used, which means at least 271 entries wherever slot 270 is
            // read. A rotation is chosen by picking the matching array slot, not by transforming
            // anything.
            int index_0 = 0;
            int index_90 = 90;
            int index_180 = 180;
            int index_270 = 270;
            // These are shared fields because SetPageMark, SetBackMark and SetBackSignature
            // receive them, and all the cell arithmetic below assumes a row width of 4. A cell
            // index is row times 4 plus column, so row 1, column 2 is cell 6.
            _SheetNum_X = 4;
            _SheetNum_Y = 3;

            #region //initialize variables
            // A new string array holds null, so this loop turns every entry into an empty string.
            // Cells that no case assigns therefore reach the preview fields as empty strings, not
            // null. The position arrays start at zero either way.
            for (int i = 0; i < 25; i++)
            {
                pageNumber[i] = "";
                pageBack[i] = "";
                left[i] = 0.00;
                top[i] = 0.00;
            }
            #endregion

            // The orientation string depends on two settings together. Portrait with rotation 0,
            // or a non-portrait direction with a non-zero rotation, selects _page_orient[0]. The
            // two mixed combinations select _page_orient[1]. Any rotation value other than
            // ROTATE_0 counts as rotated here.
            if (Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    rotateString = _page_orient[0];
                }
                else
                {
                    rotateString = _page_orient[1];
                }
            }
            else
            {
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    rotateString = _page_orient[1];
                }
                else
                {
                    rotateString = _page_orient[0];
                }
            }

            // Only the first twelve cells get an orientation string and a position. Each step of
            // 40 moves one cell, and i / _SheetNum_X is integer division giving the row. For
            // example, cell 0 sits at (49, 69). Cell 5 is column 1, row 1, giving (89, 109). Cell
            // 11 is column 3, row 2, giving (169, 149).
            for (int i = 0; i < 12; i++)
            {
                pageBack[i] = rotateString;
                left[i] = 49.00 + (i % _SheetNum_X) * 40.00;
                top[i] = 69.00 + (i / _SheetNum_X) * 40.00;
            }

            // Called on every pass, for both sides, before the labels are chosen and with the grid
            // counts set just above.
            SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);

            // When BackMark is false the counts passed are zero instead of the grid size.
            // BackSignature below follows the same pattern.
            if (Get<bool>("BackMark"))
            {
                SetBackMark(_SheetNum_X, _SheetNum_Y);
            }
            else
            {
                SetBackMark(0, 0);
            }

            // Like the back mark, this runs on both sides before any side-specific work.
            if (Get<bool>("BackSignature"))
            {
                SetBackSignature(_SheetNum_X, _SheetNum_Y);
            }
            else
            {
                SetBackSignature(0, 0);
            }



            // Side 1 branch. Its colour patch and job information start at index 0 of _ColorPatch
            // and _JobInfo, and only bind type 4 with template 0 reads the settings for them. Side
            // 2, by contrast, always reads the settings first.
            if (nSide == 1)
            {
                // Defaults for side 1. Every bind type except 4 keeps them, whatever the
                // ImpositionColorPatch and ImpositionJobInformation settings hold.
                _Preview_Side1_ColorPatch = _ColorPatch[0];
                _Preview_Side1_JobInfo = _JobInfo[0];
                // BindFoldPrintType and Templates are compared as strings, so only the exact digit
                // strings listed here match. Any other value leaves every label empty.
                switch (Get<string>("BindFoldPrintType"))
                {
                    // For types 0 and 2, only templates 0 and 3 fill labels. Templates 1 and 2
                    // match no case, so the side-1 labels stay empty for them.
                    case "0":
                    case "2":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                // Even cells get _page_num04 and odd cells get _page_num01, both
                                // at slot 0. With four columns, every row reads 04, 01, 04, 01.
                                // Cell 6 (row 1, column 2) is even, so it shows _page_num04.
                                for (int i = 0; i < 12; i++)
                                {
                                    if (i % 2 == 0)
                                    {
                                        pageNumber[i] = _page_num04[index_0];
                                    }
                                    else
                                    {
                                        pageNumber[i] = _page_num01[index_0];
                                    }
                                }
                                break;
                            case "3":
                                // One pass per row writes the same four labels into columns 0 to
                                // 3, so all three rows read 07, 08, 01, 02. i * _SheetNum_X is the
                                // first cell of row i.
                                for (int i = 0; i < 3; i++)
                                {
                                    pageNumber[i * _SheetNum_X + 0] = _page_num07[index_0];
                                    pageNumber[i * _SheetNum_X + 1] = _page_num08[index_0];
                                    pageNumber[i * _SheetNum_X + 2] = _page_num01[index_0];
                                    pageNumber[i * _SheetNum_X + 3] = _page_num02[index_0];
                                }
                                break;
                        }
                        break;
                    // Types 1 and 3 repeat the type 0 and 2 patterns using slot 180 of the same
                    // arrays. Here templates 0, 1 and 2 all share the alternating pattern.
                    case "1":
                    case "3":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                            case "1":
                            case "2":
                                for (int i = 0; i < 12; i++)
                                {
                                    if (i % 2 == 0)
                                    {
                                        pageNumber[i] = _page_num04[index_180];
                                    }
                                    else
                                    {
                                        pageNumber[i] = _page_num01[index_180];
                                    }
                                }
                                break;
                            case "3":
                                for (int i = 0; i < 3; i++)
                                {
                                    pageNumber[i * _SheetNum_X + 0] = _page_num07[index_180];
                                    pageNumber[i * _SheetNum_X + 1] = _page_num08[index_180];
                                    pageNumber[i * _SheetNum_X + 2] = _page_num01[index_180];
                                    pageNumber[i * _SheetNum_X + 3] = _page_num02[index_180];
                                }
                                break;
                        }
                        break;
                    // Type 4 is the only side-1 case that reads the colour patch and
                    // job-information settings, and only for template 0. Every other template sets
                    // both to index 0, the same as the default above.
                    case "4":
                        if (Get<string>("Templates").Equals("0"))
                        {
                            // Index 1 when the setting is true, index 0 when it is false.
                            if (!Get<bool>("ImpositionColorPatch"))
                            {
                                _Preview_Side1_ColorPatch = _ColorPatch[0];
                            }
                            else
                            {
                                _Preview_Side1_ColorPatch = _ColorPatch[1];
                            }
                            if (!Get<bool>("ImpositionJobInformation"))
                            {
                                _Preview_Side1_JobInfo = _JobInfo[0];
                            }
                            else
                            {
                                _Preview_Side1_JobInfo = _JobInfo[1];
                            }
                        }
                        else
                        {
                            _Preview_Side1_ColorPatch = _ColorPatch[0];
                            _Preview_Side1_JobInfo = _JobInfo[0];
                        }
                        // All twelve cells show the same _page_num01 label: slot 0 for rotation 0,
                        // slot 90 otherwise. The template does not change the labels in this case.
                        if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                        {
                            for (int i = 0; i < 12; i++)
                            {
                                pageNumber[i] = _page_num01[index_0];
                            }
                        }
                        else
                        {
                            for (int i = 0; i < 12; i++)
                            {
                                pageNumber[i] = _page_num01[index_90];
                            }
                        }
                        break;
                    // Type 5 templates 0, 2 and 4 repeat one four-label row three times. Templates
                    // 1 and 3 instead fill each whole row with a single label at slot 90, stacking
                    // three different labels from top to bottom. Templates outside 0 to 4 leave
                    // the labels empty.
                    case "5":

                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                // Each row reads 03, 08, 01, 02 across, at slot 0.
                                for (int i = 0; i < 3; i++)
                                {
                                    pageNumber[i * _SheetNum_X + 0] = _page_num03[index_0];
                                    pageNumber[i * _SheetNum_X + 1] = _page_num08[index_0];
                                    pageNumber[i * _SheetNum_X + 2] = _page_num01[index_0];
                                    pageNumber[i * _SheetNum_X + 3] = _page_num02[index_0];
                                }
                                break;
                            case "1":
                                // Index i runs across a row. Row 0 becomes four copies of
                                // _page_num03, row 1 four of _page_num06 and row 2 four of
                                // _page_num01, all at slot 90. So cell 9 (row 2, column 1) shows
                                // _page_num01.
                                for (int i = 0; i < 4; i++)
                                {
                                    pageNumber[i] = _page_num03[index_90];
                                    pageNumber[i + _SheetNum_X] = _page_num06[index_90];
                                    pageNumber[i + _SheetNum_X * 2] = _page_num01[index_90];
                                }
                                break;
                            case "2":
                                // Template 2 repeats 08, 01, 02, 03 on every row. Template 4 below
                                // repeats 06, 07, 08, 01. Both use slot 0.
                                for (int i = 0; i < 3; i++)
                                {
                                    pageNumber[i * _SheetNum_X + 0] = _page_num08[index_0];
                                    pageNumber[i * _SheetNum_X + 1] = _page_num01[index_0];
                                    pageNumber[i * _SheetNum_X + 2] = _page_num02[index_0];
                                    pageNumber[i * _SheetNum_X + 3] = _page_num03[index_0];
                                }
                                break;
                            case "3":
                                // Template 3 stacks whole rows of _page_num05, _page_num06 and
                                // _page_num01 at slot 90. It differs from template 1 only in the
                                // top row.
                                for (int i = 0; i < 4; i++)
                                {
                                    pageNumber[i] = _page_num05[index_90];
                                    pageNumber[i + _SheetNum_X] = _page_num06[index_90];
                                    pageNumber[i + _SheetNum_X * 2] = _page_num01[index_90];
                                }

                                break;
                            case "4":
                                for (int i = 0; i < 3; i++)
                                {
                                    pageNumber[i * _SheetNum_X + 0] = _page_num06[index_0];
                                    pageNumber[i * _SheetNum_X + 1] = _page_num07[index_0];
                                    pageNumber[i * _SheetNum_X + 2] = _page_num08[index_0];
                                    pageNumber[i * _SheetNum_X + 3] = _page_num01[index_0];
                                }
                                break;
                        }
                        break;
                    // Type 6 gathers twelve labels into buff in reading order and then places them
                    // according to NupLayout. Templates 0 and 1 take _page_num01 to _page_num12;
                    // templates 2 and 3 take the odd-numbered arrays _page_num01 to _page_num23.
                    // Any other template leaves the labels empty.
                    case "6":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // buff holds the labels in order, so buff[k] is the k-th
                                    // label. The NupLayout cases below only permute where each
                                    // label lands in the 4 by 3 grid.
                                    string[] buff = { _page_num01[index_0],
                                                      _page_num02[index_0],
                                                      _page_num03[index_0],
                                                      _page_num04[index_0],
                                                      _page_num05[index_0],
                                                      _page_num06[index_0],
                                                      _page_num07[index_0],
                                                      _page_num08[index_0],
                                                      _page_num09[index_0],
                                                      _page_num10[index_0],
                                                      _page_num11[index_0],
                                                      _page_num12[index_0]};

                                    // The enum is cast to uint and converted to its decimal
                                    // string, so layout values 1 to 4 match these cases. Any other
                                    // value, such as 0, matches none and leaves the labels empty.
                                    switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            // Layout 1 at rotation 0 places labels row by row,
                                            // left to right. Row 0 holds buff 0 to 3, and cell 11
                                            // holds buff 11.
                                            for (int i = 0; i < 12; i++)
                                            {
                                                pageNumber[i] = buff[i];
                                            }
                                            break;
                                        case "2":
                                            // Layout 2 places labels column by column, top to
                                            // bottom, with columns running left to right. Column i
                                            // receives buff 3i, 3i+1 and 3i+2, so column 1 shows
                                            // buff 3, 4, 5, and cell 9 (row 2, column 1) gets buff
                                            // 5.
                                            for (int i = 0; i < 4; i++)
                                            {
                                                pageNumber[i] = buff[i * 3];
                                                pageNumber[i + _SheetNum_X] = buff[i * 3 + 1];
                                                pageNumber[i + _SheetNum_X * 2] = buff[i * 3 + 2];
                                            }
                                            break;
                                        case "3":
                                            // Layout 3 places labels row by row, but right to
                                            // left. Row r reads buff 4r+3 down to 4r, so row 0
                                            // shows buff 3, 2, 1, 0 and cell 4 (row 1, column 0)
                                            // gets buff 7.
                                            for (int i = 0; i < 4; i++)
                                            {
                                                pageNumber[i] = buff[3 - i];
                                                pageNumber[i + _SheetNum_X] = buff[7 - i];
                                                pageNumber[i + _SheetNum_X * 2] = buff[11 - i];
                                            }
                                            break;
                                        case "4":
                                            // Layout 4 places labels column by column, starting
                                            // from the rightmost column. Column i gets buff 9-3i,
                                            // 10-3i and 11-3i from top to bottom, so column 3
                                            // shows buff 0, 1, 2 and column 0 shows buff 9, 10,
                                            // 11.
                                            for (int i = 0; i < 4; i++)
                                            {
                                                pageNumber[i] = buff[9 - i * 3];
                                                pageNumber[i + _SheetNum_X] = buff[10 - i * 3];
                                                pageNumber[i + _SheetNum_X * 2] = buff[11 - i * 3];
                                            }

                                            break;
                                    }
                                }
                                else
                                {
                                    // For any non-zero rotation the labels come from slot 90. Each
                                    // layout number then maps to a different placement than at
                                    // rotation 0.
                                    string[] buff = { _page_num01[index_90],
                                                      _page_num02[index_90],
                                                      _page_num03[index_90],
                                                      _page_num04[index_90],
                                                      _page_num05[index_90],
                                                      _page_num06[index_90],
                                                      _page_num07[index_90],
                                                      _page_num08[index_90],
                                                      _page_num09[index_90],
                                                      _page_num10[index_90],
                                                      _page_num11[index_90],
                                                      _page_num12[index_90]};

                                    switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            // Rotated layout 1 uses the placement of unrotated
                                            // layout 4: columns right to left, each read top to
                                            // bottom.
                                            for (int i = 0; i < 4; i++)
                                            {
                                                pageNumber[i] = buff[9 - i * 3];
                                                pageNumber[i + _SheetNum_X] = buff[10 - i * 3];
                                                pageNumber[i + _SheetNum_X * 2] = buff[11 - i * 3];
                                            }
                                            break;
                                        case "2":
                                            for (int i = 0; i < 4; i++)
                                            {
                                                // Rotated layout 2 uses the placement of unrotated
                                                // layout 3: rows right to left, top row first.
                                                pageNumber[i] = buff[3 - i];
                                                pageNumber[i + _SheetNum_X] = buff[7 - i];
                                                pageNumber[i + _SheetNum_X * 2] = buff[11 - i];
                                            } break;
                                        case "3":
                                            for (int i = 0; i < 4; i++)
                                            {
                                                // Rotated layout 3 places columns right to left,
                                                // each read bottom to top. Column 3 shows buff 2, 1,
                                                // 0 from the top, so bottom-right cell 11 holds buff
                                                // 0 and top-left cell 0 holds buff 11.
                                                pageNumber[i] = buff[11 - i * 3];
                                                pageNumber[i + _SheetNum_X] = buff[10 - i * 3];
                                                pageNumber[i + _SheetNum_X * 2] = buff[9 - i * 3];
                                            }

                                            break;
                                        case "4":
                                            for (int i = 0; i < 4; i++)
                                            {
                                                // Rotated layout 4 reads rows right to left,
                                                // starting with the bottom row. Row 2 shows buff 3,
                                                // 2, 1, 0, so cell 11 holds buff 0 and cell 0 holds
                                                // buff 11.
                                                pageNumber[i] = buff[11 - i];
                                                pageNumber[i + _SheetNum_X] = buff[7 - i];
                                                pageNumber[i + _SheetNum_X * 2] = buff[3 - i];
                                            }
                                            break;
                                    }
                                }
                                break;
                            // Templates 2 and 3 use exactly the same placements as templates 0 and
                            // 1 but draw from every other array, _page_num01, 03 and so on up to
                            // 23. So buff[5] is _page_num11.
                            case "2":
                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    string[] buff = { _page_num01[index_0],
                                                      _page_num03[index_0],
                                                      _page_num05[index_0],
                                                      _page_num07[index_0],
                                                      _page_num09[index_0],
                                                      _page_num11[index_0],
                                                      _page_num13[index_0],
                                                      _page_num15[index_0],
                                                      _page_num17[index_0],
                                                      _page_num19[index_0],
                                                      _page_num21[index_0],
                                                      _page_num23[index_0]};

                                    // These NupLayout placements are identical to those of
                                    // templates 0 and 1 at rotation 0.
                                    switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            for (int i = 0; i < 12; i++)
                                            {
                                                pageNumber[i] = buff[i];
                                            }
                                            break;
                                        case "2":
                                            for (int i = 0; i < 4; i++)
                                            {
                                                pageNumber[i] = buff[i * 3];
                                                pageNumber[i + _SheetNum_X] = buff[i * 3 + 1];
                                                pageNumber[i + _SheetNum_X * 2] = buff[i * 3 + 2];
                                            }
                                            break;
                                        case "3":
                                            for (int i = 0; i < 4; i++)
                                            {
                                                pageNumber[i] = buff[3 - i];
                                                pageNumber[i + _SheetNum_X] = buff[7 - i];
                                                pageNumber[i + _SheetNum_X * 2] = buff[11 - i];
                                            }
                                            break;
                                        case "4":
                                            for (int i = 0; i < 4; i++)
                                            {
                                                pageNumber[i] = buff[9 - i * 3];
                                                pageNumber[i + _SheetNum_X] = buff[10 - i * 3];
                                                pageNumber[i + _SheetNum_X * 2] = buff[11 - i * 3];
                                            }

                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated labels come from slot 90 of the odd-numbered arrays.
                                    string[] buff = { _page_num01[index_90],
                                                      _page_num03[index_90],
                                                      _page_num05[index_90],
                                                      _page_num07[index_90],
                                                      _page_num09[index_90],
                                                      _page_num11[index_90],
                                                      _page_num13[index_90],
                                                      _page_num15[index_90],
                                                      _page_num17[index_90],
                                                      _page_num19[index_90],
                                                      _page_num21[index_90],
                                                      _page_num23[index_90]};

                                    // The rotated placements match the rotated branch of templates
                                    // 0 and 1, case for case.
                                    switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            for (int i = 0; i < 4; i++)
                                            {
                                                pageNumber[i] = buff[9 - i * 3];
                                                pageNumber[i + _SheetNum_X] = buff[10 - i * 3];
                                                pageNumber[i + _SheetNum_X * 2] = buff[11 - i * 3];
                                            }
                                            break;
                                        case "2":
                                            for (int i = 0; i < 4; i++)
                                            {
                                                pageNumber[i] = buff[3 - i];
                                                pageNumber[i + _SheetNum_X] = buff[7 - i];
                                                pageNumber[i + _SheetNum_X * 2] = buff[11 - i];
                                            }
                                            break;
                                        case "3":
                                            for (int i = 0; i < 4; i++)
                                            {
                                                pageNumber[i] = buff[11 - i * 3];
                                                pageNumber[i + _SheetNum_X] = buff[10 - i * 3];
                                                pageNumber[i + _SheetNum_X * 2] = buff[9 - i * 3];
                                            }

                                            break;
                                        case "4":
                                            for (int i = 0; i < 4; i++)
                                            {
                                                pageNumber[i] = buff[11 - i];
                                                pageNumber[i + _SheetNum_X] = buff[7 - i];
                                                pageNumber[i + _SheetNum_X * 2] = buff[3 - i];
                                            }
                                            break;
                                    }
                                }

                                break;
                        }
                        break;
                    // Type 7 ignores NupLayout. At rotation 0 it always places labels row by row,
                    // left to right. Otherwise it places columns right to left, each read top to
                    // bottom, using slot 90. Templates other than 0, 1 and 2 leave the labels
                    // empty.
                    case "7":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    string[] buff = { _page_num01[index_0],
                                                      _page_num02[index_0],
                                                      _page_num03[index_0],
                                                      _page_num04[index_0],
                                                      _page_num05[index_0],
                                                      _page_num06[index_0],
                                                      _page_num07[index_0],
                                                      _page_num08[index_0],
                                                      _page_num09[index_0],
                                                      _page_num10[index_0],
                                                      _page_num11[index_0],
                                                      _page_num12[index_0]};
                                    // Plain row order: cell k shows buff[k].
                                    for (int i = 0; i < 12; i++)
                                    {
                                        pageNumber[i] = buff[i];
                                    }
                                }
                                else
                                {
                                    string[] buff = { _page_num01[index_90],
                                                      _page_num02[index_90],
                                                      _page_num03[index_90],
                                                      _page_num04[index_90],
                                                      _page_num05[index_90],
                                                      _page_num06[index_90],
                                                      _page_num07[index_90],
                                                      _page_num08[index_90],
                                                      _page_num09[index_90],
                                                      _page_num10[index_90],
                                                      _page_num11[index_90],
                                                      _page_num12[index_90]};

                                    // Same placement as rotated layout 1 of type 6. Column 3 shows
                                    // buff 0, 1, 2 from top to bottom, and column 0 shows buff 9,
                                    // 10, 11.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        pageNumber[i] = buff[9 - i * 3];
                                        pageNumber[i + _SheetNum_X] = buff[10 - i * 3];
                                        pageNumber[i + _SheetNum_X * 2] = buff[11 - i * 3];
                                    }
                                }
                                break;
                            // Templates 1 and 2 keep the same placements but take the odd-numbered
                            // arrays 01 to 23.
                            case "1":
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    string[] buff = { _page_num01[index_0],
                                                      _page_num03[index_0],
                                                      _page_num05[index_0],
                                                      _page_num07[index_0],
                                                      _page_num09[index_0],
                                                      _page_num11[index_0],
                                                      _page_num13[index_0],
                                                      _page_num15[index_0],
                                                      _page_num17[index_0],
                                                      _page_num19[index_0],
                                                      _page_num21[index_0],
                                                      _page_num23[index_0]};
                                    for (int i = 0; i < 12; i++)
                                    {
                                        pageNumber[i] = buff[i];
                                    }
                                }
                                else
                                {
                                    string[] buff = { _page_num01[index_90],
                                                      _page_num03[index_90],
                                                      _page_num05[index_90],
                                                      _page_num07[index_90],
                                                      _page_num09[index_90],
                                                      _page_num11[index_90],
                                                      _page_num13[index_90],
                                                      _page_num15[index_90],
                                                      _page_num17[index_90],
                                                      _page_num19[index_90],
                                                      _page_num21[index_90],
                                                      _page_num23[index_90]};

                                    // Columns right to left, each read top to bottom, with slot 90
                                    // labels. Cell 3 therefore shows buff 0.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        pageNumber[i] = buff[9 - i * 3];
                                        pageNumber[i + _SheetNum_X] = buff[10 - i * 3];
                                        pageNumber[i + _SheetNum_X * 2] = buff[11 - i * 3];
                                    }
                                }
                                break;
                        }
                        break;
                }

                // All 25 slots are copied into the side-1 preview arrays, including the unused
                // slots 12 to 24. These arrays must be at least 25 long.
                for (int i = 0; i < 25; i++)
                {
                    _Preview_Side1_Number[i] = pageNumber[i];
                    _Preview_Side1_Page[i] = pageBack[i];
                    _Preview_Side1_Page_Left[i] = left[i];
                    _Preview_Side1_Page_Top[i] = top[i];
                }


                // Returning here keeps the side-2 code below from running on a side-1 call.
                return;
            }

            // Side 2 always reads the colour patch and job-information settings first: index 1
            // when a setting is true, 0 when false. Only type 4 with template 0 sets both back to
            // index 0 below.
            if (!Get<bool>("ImpositionColorPatch"))
            {
                _Preview_Side2_ColorPatch = _ColorPatch[0];
            }
            else
            {
                _Preview_Side2_ColorPatch = _ColorPatch[1];
            }

            if (!Get<bool>("ImpositionJobInformation"))
            {
                _Preview_Side2_JobInfo = _JobInfo[0];
            }
            else
            {
                _Preview_Side2_JobInfo = _JobInfo[1];
            }

            // Side-2 labels come from different arrays than side 1 for the same settings. Rotated
            // branches here read slot 270 or slot 90 depending on the template, whereas side 1's
            // rotated branches always read slot 90.
            switch (Get<string>("BindFoldPrintType"))
            {
                // For types 0 and 2 on side 2, template 0 alternates _page_num02 and _page_num03,
                // and template 3 repeats 03, 04, 05, 06 on every row. Templates 1 and 2 leave the
                // labels empty.
                case "0":
                case "2":
                    switch (Get<string>("Templates"))
                    {
                        case "0":
                            // Cell parity decides the label, so every row reads 02, 03, 02, 03 at
                            // slot 0.
                            for (int i = 0; i < 12; i++)
                            {
                                if (i % 2 == 0)
                                {
                                    pageNumber[i] = _page_num02[index_0];
                                }
                                else
                                {
                                    pageNumber[i] = _page_num03[index_0];
                                }
                            }
                            break;
                        case "3":
                            // i * _SheetNum_X is the first cell of row i, so each row reads 03,
                            // 04, 05, 06.
                            for (int i = 0; i < 3; i++)
                            {
                                pageNumber[i * _SheetNum_X + 0] = _page_num03[index_0];
                                pageNumber[i * _SheetNum_X + 1] = _page_num04[index_0];
                                pageNumber[i * _SheetNum_X + 2] = _page_num05[index_0];
                                pageNumber[i * _SheetNum_X + 3] = _page_num06[index_0];
                            }
                            break;
                    }
                    break;
                // Types 1 and 3 reuse the same side-2 patterns at slot 180. Templates 0, 1 and 2
                // share the alternating one.
                case "1":
                case "3":
                    switch (Get<string>("Templates"))
                    {
                        case "0":
                        case "1":
                        case "2":
                            for (int i = 0; i < 12; i++)
                            {
                                if (i % 2 == 0)
                                {
                                    pageNumber[i] = _page_num02[index_180];
                                }
                                else
                                {
                                    pageNumber[i] = _page_num03[index_180];
                                }
                            }
                            break;
                        case "3":
                            for (int i = 0; i < 3; i++)
                            {
                                pageNumber[i * _SheetNum_X + 0] = _page_num03[index_180];
                                pageNumber[i * _SheetNum_X + 1] = _page_num04[index_180];
                                pageNumber[i * _SheetNum_X + 2] = _page_num05[index_180];
                                pageNumber[i * _SheetNum_X + 3] = _page_num06[index_180];
                            }
                            break;
                    }
                    break;

                // Type 4 template 0 only resets the colour patch and job information to index 0
                // and writes no labels, so all side-2 labels stay empty. Templates 1 and 2 fill
                // all twelve cells with _page_num02.
                case "4":
                    switch (Get<string>("Templates"))
                    {
                        case "0":
                            _Preview_Side2_ColorPatch = _ColorPatch[0];
                            _Preview_Side2_JobInfo = _JobInfo[0];
                            break;
                        case "1":
                            // Template 1 chooses slot 0 at rotation 0 and slot 270 otherwise.
                            // Template 2 below uses slots 180 and 90. In both, every cell gets the
                            // same label.
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                for (int i = 0; i < 12; i++)
                                {
                                    pageNumber[i] = _page_num02[index_0];
                                }
                            }
                            else
                            {
                                for (int i = 0; i < 12; i++)
                                {
                                    pageNumber[i] = _page_num02[index_270];
                                }
                            }
                            break;
                        case "2":

                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                for (int i = 0; i < 12; i++)
                                {
                                    pageNumber[i] = _page_num02[index_180];
                                }
                            }
                            else
                            {
                                for (int i = 0; i < 12; i++)
                                {
                                    pageNumber[i] = _page_num02[index_90];
                                }
                            }
                            break;
                    }
                    break;
                // Type 5 on side 2 uses the literal offsets 4 and 8 instead of _SheetNum_X. They
                // address the same cells only because _SheetNum_X is set to 4 above, so changing
                // the grid width requires changing these too.
                case "5":
                    switch (Get<string>("Templates"))
                    {
                        case "0":
                        case "2":
                            // Templates 0 and 2 repeat the row 04, 05, 06, 07 at slot 0.
                            for (int i = 0; i < 3; i++)
                            {
                                pageNumber[i * 4 + 0] = _page_num04[index_0];
                                pageNumber[i * 4 + 1] = _page_num05[index_0];
                                pageNumber[i * 4 + 2] = _page_num06[index_0];
                                pageNumber[i * 4 + 3] = _page_num07[index_0];
                            }
                            break;
                        case "1":
                            // Whole rows of one label at slot 270. Template 1 stacks 05, 04, 02
                            // from top to bottom, and template 3 below stacks 04, 03, 02. For
                            // template 1, cell 6 (row 1) shows _page_num04.
                            for (int i = 0; i < 4; i++)
                            {
                                pageNumber[i] = _page_num05[index_270];
                                pageNumber[i + 4] = _page_num04[index_270];
                                pageNumber[i + 8] = _page_num02[index_270];
                            }
                            break;
                        case "3":
                            for (int i = 0; i < 4; i++)
                            {
                                pageNumber[i] = _page_num04[index_270];
                                pageNumber[i + 4] = _page_num03[index_270];
                                pageNumber[i + 8] = _page_num02[index_270];
                            }
                            break;
                        case "4":
                            // Each row reads 02, 03, 04, 05 at slot 0.
                            for (int i = 0; i < 3; i++)
                            {
                                pageNumber[i * 4 + 0] = _page_num02[index_0];
                                pageNumber[i * 4 + 1] = _page_num03[index_0];
                                pageNumber[i * 4 + 2] = _page_num04[index_0];
                                pageNumber[i * 4 + 3] = _page_num05[index_0];
                            }
                            break;
                    }
                    break;

                // Type 6 on side 2 has cases for templates 1, 2 and 3 only; template 0 matches
                // nothing and leaves the labels empty. Template 1 draws from _page_num13 to
                // _page_num24. Templates 2 and 3 draw from the even-numbered arrays _page_num02 to
                // _page_num24.
                case "6":

                    switch (Get<string>("Templates"))
                    {
                        case "1":
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                string[] buff = { _page_num13[index_0],
                                                  _page_num14[index_0],
                                                  _page_num15[index_0],
                                                  _page_num16[index_0],
                                                  _page_num17[index_0],
                                                  _page_num18[index_0],
                                                  _page_num19[index_0],
                                                  _page_num20[index_0],
                                                  _page_num21[index_0],
                                                  _page_num22[index_0],
                                                  _page_num23[index_0],
                                                  _page_num24[index_0]};

                                // At rotation 0, template 1 places labels exactly as side-1 type 6
                                // does at rotation 0, layout for layout.
                                switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                {
                                    case "1":
                                        for (int i = 0; i < 12; i++)
                                        {
                                            pageNumber[i] = buff[i];
                                        }
                                        break;
                                    case "2":
                                        for (int i = 0; i < 4; i++)
                                        {
                                            pageNumber[i] = buff[i * 3];
                                            pageNumber[i + _SheetNum_X] = buff[i * 3 + 1];
                                            pageNumber[i + _SheetNum_X * 2] = buff[i * 3 + 2];
                                        }
                                        break;
                                    case "3":
                                        for (int i = 0; i < 4; i++)
                                        {
                                            pageNumber[i] = buff[3 - i];
                                            pageNumber[i + _SheetNum_X] = buff[7 - i];
                                            pageNumber[i + _SheetNum_X * 2] = buff[11 - i];
                                        }
                                        break;
                                    case "4":
                                        for (int i = 0; i < 4; i++)
                                        {
                                            pageNumber[i] = buff[9 - i * 3];
                                            pageNumber[i + _SheetNum_X] = buff[10 - i * 3];
                                            pageNumber[i + _SheetNum_X * 2] = buff[11 - i * 3];
                                        }

                                        break;
                                }
                            }
                            else
                            {
                                // With a rotation the labels come from slot 270, and the
                                // placements differ from side 1's rotated ones.
                                string[] buff = { _page_num13[index_270],
                                                  _page_num14[index_270],
                                                  _page_num15[index_270],
                                                  _page_num16[index_270],
                                                  _page_num17[index_270],
                                                  _page_num18[index_270],
                                                  _page_num19[index_270],
                                                  _page_num20[index_270],
                                                  _page_num21[index_270],
                                                  _page_num22[index_270],
                                                  _page_num23[index_270],
                                                  _page_num24[index_270]};

                                // Layout numbers map to placements differently here than in the
                                // unrotated branch above.
                                switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                {
                                    case "1":
                                        for (int i = 0; i < 4; i++)
                                        {
                                            // Rotated layout 1 places columns left to right, each
                                            // read bottom to top. Column 0 shows buff 2, 1, 0 from
                                            // the top, so bottom-left cell 8 holds buff 0 and
                                            // top-right cell 3 holds buff 11.
                                            pageNumber[i] = buff[i * 3 + 2];
                                            pageNumber[i + _SheetNum_X] = buff[i * 3 + 1];
                                            pageNumber[i + _SheetNum_X * 2] = buff[i * 3];
                                        }
                                        break;
                                    case "2":
                                        for (int i = 0; i < 4; i++)
                                        {
                                            // Rotated layout 2 places rows left to right, starting
                                            // with the bottom row. Row 2 holds buff 0 to 3, so
                                            // cell 8 shows buff 0 and cell 3 shows buff 11.
                                            pageNumber[i] = buff[i + 8];
                                            pageNumber[i + _SheetNum_X] = buff[i + 4];
                                            pageNumber[i + _SheetNum_X * 2] = buff[i];
                                        }
                                        break;
                                    case "3":
                                        for (int i = 0; i < 4; i++)
                                        {
                                            // Rotated layout 3 goes column by column, top to
                                            // bottom, left to right. Rotated layout 4 below is
                                            // plain row order.
                                            pageNumber[i] = buff[i * 3];
                                            pageNumber[i + _SheetNum_X] = buff[i * 3 + 1];
                                            pageNumber[i + _SheetNum_X * 2] = buff[i * 3 + 2];
                                        }

                                        break;
                                    case "4":
                                        for (int i = 0; i < 12; i++)
                                        {
                                            pageNumber[i] = buff[i];
                                        }
                                        break;
                                }
                            }
                            break;
                        case "2":

                            // At rotation 0, template 2 shifts every layout one step compared with
                            // template 1. Layout 1 reads rows right to left, layout 2 columns
                            // right to left, layout 3 plain rows and layout 4 plain columns.
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                string[] buff = { _page_num02[index_0],
                                                  _page_num04[index_0],
                                                  _page_num06[index_0],
                                                  _page_num08[index_0],
                                                  _page_num10[index_0],
                                                  _page_num12[index_0],
                                                  _page_num14[index_0],
                                                  _page_num16[index_0],
                                                  _page_num18[index_0],
                                                  _page_num20[index_0],
                                                  _page_num22[index_0],
                                                  _page_num24[index_0]};

                                switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                {
                                    case "1":
                                        for (int i = 0; i < 4; i++)
                                        {
                                            // (_SheetNum_X - i) - 1 is 3 - i, so row 0 reads buff
                                            // 3, 2, 1, 0. The +4 and +8 give 7 - i and 11 - i for
                                            // the lower rows, so cell 4 gets buff 7.
                                            pageNumber[i] = buff[(_SheetNum_X - i) - 1];
                                            pageNumber[i + _SheetNum_X] = buff[(_SheetNum_X - i + 4) - 1];
                                            pageNumber[i + _SheetNum_X * 2] = buff[(_SheetNum_X - i + 8) - 1];
                                        }
                                        break;
                                    case "2":
                                        for (int i = 0; i < 4; i++)
                                        {
                                            pageNumber[i] = buff[9 - i * 3];
                                            pageNumber[i + _SheetNum_X] = buff[10 - i * 3];
                                            pageNumber[i + _SheetNum_X * 2] = buff[11 - i * 3];
                                        }
                                        break;
                                    case "3":
                                        for (int i = 0; i < 12; i++)
                                        {
                                            pageNumber[i] = buff[i];
                                        }
                                        break;
                                    case "4":
                                        for (int i = 0; i < 4; i++)
                                        {
                                            pageNumber[i] = buff[i * 3 + 0];
                                            pageNumber[i + 4] = buff[i * 3 + 1];
                                            pageNumber[i + 8] = buff[i * 3 + 2];
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                string[] buff = { _page_num02[index_270],
                                                  _page_num04[index_270],
                                                  _page_num06[index_270],
                                                  _page_num08[index_270],
                                                  _page_num10[index_270],
                                                  _page_num12[index_270],
                                                  _page_num14[index_270],
                                                  _page_num16[index_270],
                                                  _page_num18[index_270],
                                                  _page_num20[index_270],
                                                  _page_num22[index_270],
                                                  _page_num24[index_270]};

                                switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                {
                                    // Rotated template 2 placements: layout 1 is columns top to
                                    // bottom, left to right; layout 2 is plain rows; layout 3 is
                                    // columns bottom to top; layout 4 is rows starting from the
                                    // bottom.
                                    case "1":
                                        for (int i = 0; i < 4; i++)
                                        {
                                            pageNumber[i] = buff[i * 3 + 0];
                                            pageNumber[i + 4] = buff[i * 3 + 1];
                                            pageNumber[i + 8] = buff[i * 3 + 2];
                                        }
                                        break;
                                    case "2":
                                        for (int i = 0; i < 12; i++)
                                        {
                                            pageNumber[i] = buff[i];
                                        }
                                        break;
                                    case "3":
                                        for (int i = 0; i < 4; i++)
                                        {
                                            // Column i gets buff 3i+2, 3i+1 and 3i from the top.
                                            // So bottom-left cell 8 holds buff 0, and top-right
                                            // cell 3 holds buff 11.
                                            pageNumber[i] = buff[i * 3 + 2];
                                            pageNumber[i + 4] = buff[i * 3 + 1];
                                            pageNumber[i + 8] = buff[i * 3 + 0];
                                        }
                                        break;
                                    case "4":
                                        for (int i = 0; i < 4; i++)
                                        {
                                            // Bottom row first: row 2 holds buff 0 to 3 from left
                                            // to right, and row 0 holds buff 8 to 11.
                                            pageNumber[i] = buff[i + 8];
                                            pageNumber[i + 4] = buff[i + 4];
                                            pageNumber[i + 8] = buff[i];
                                        }
                                        break;
                                }
                            }
                            break;
                        // Template 3 uses the same placements as template 2, case for case, with
                        // slot 180 at rotation 0 and slot 90 otherwise.
                        case "3":

                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                string[] buff = { _page_num02[index_180],
                                                  _page_num04[index_180],
                                                  _page_num06[index_180],
                                                  _page_num08[index_180],
                                                  _page_num10[index_180],
                                                  _page_num12[index_180],
                                                  _page_num14[index_180],
                                                  _page_num16[index_180],
                                                  _page_num18[index_180],
                                                  _page_num20[index_180],
                                                  _page_num22[index_180],
                                                  _page_num24[index_180]};

                                // Same placements as template 2 at rotation 0, here filled with
                                // slot 180 labels.
                                switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                {
                                    case "1":
                                        for (int i = 0; i < 4; i++)
                                        {
                                            pageNumber[i] = buff[(_SheetNum_X - i) - 1];
                                            pageNumber[i + _SheetNum_X] = buff[(_SheetNum_X - i + 4) - 1];
                                            pageNumber[i + _SheetNum_X * 2] = buff[(_SheetNum_X - i + 8) - 1];
                                        }
                                        break;
                                    case "2":
                                        for (int i = 0; i < 4; i++)
                                        {
                                            pageNumber[i] = buff[9 - i * 3];
                                            pageNumber[i + _SheetNum_X] = buff[10 - i * 3];
                                            pageNumber[i + _SheetNum_X * 2] = buff[11 - i * 3];
                                        }
                                        break;
                                    case "3":
                                        for (int i = 0; i < 12; i++)
                                        {
                                            pageNumber[i] = buff[i];
                                        }
                                        break;
                                    case "4":
                                        for (int i = 0; i < 4; i++)
                                        {
                                            pageNumber[i] = buff[i * 3 + 0];
                                            pageNumber[i + 4] = buff[i * 3 + 1];
                                            pageNumber[i + 8] = buff[i * 3 + 2];
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                string[] buff = { _page_num02[index_90],
                                                  _page_num04[index_90],
                                                  _page_num06[index_90],
                                                  _page_num08[index_90],
                                                  _page_num10[index_90],
                                                  _page_num12[index_90],
                                                  _page_num14[index_90],
                                                  _page_num16[index_90],
                                                  _page_num18[index_90],
                                                  _page_num20[index_90],
                                                  _page_num22[index_90],
                                                  _page_num24[index_90]};

                                switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                {
                                    case "1":
                                        for (int i = 0; i < 4; i++)
                                        {
                                            pageNumber[i] = buff[i * 3 + 0];
                                            pageNumber[i + 4] = buff[i * 3 + 1];
                                            pageNumber[i + 8] = buff[i * 3 + 2];
                                        }
                                        break;
                                    case "2":
                                        for (int i = 0; i < 12; i++)
                                        {
                                            pageNumber[i] = buff[i];
                                        }
                                        break;
                                    case "3":
                                        for (int i = 0; i < 4; i++)
                                        {
                                            pageNumber[i] = buff[i * 3 + 2];
                                            pageNumber[i + 4] = buff[i * 3 + 1];
                                            pageNumber[i + 8] = buff[i * 3 + 0];
                                        }
                                        break;
                                    case "4":
                                        for (int i = 0; i < 4; i++)
                                        {
                                            pageNumber[i] = buff[i + 8];
                                            pageNumber[i + 4] = buff[i + 4];
                                            pageNumber[i + 8] = buff[i];
                                        }
                                        break;
                                }
                            }
                            break;
                    }
                    break;
                // Type 7 on side 2 handles templates 1 and 2 only and ignores NupLayout; template
                // 0 leaves the labels empty. Both templates use the even-numbered arrays.
                case "7":
                    switch (Get<string>("Templates"))
                    {
                        case "1":
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                string[] buff = { _page_num02[index_0],
                                                  _page_num04[index_0],
                                                  _page_num06[index_0],
                                                  _page_num08[index_0],
                                                  _page_num10[index_0],
                                                  _page_num12[index_0],
                                                  _page_num14[index_0],
                                                  _page_num16[index_0],
                                                  _page_num18[index_0],
                                                  _page_num20[index_0],
                                                  _page_num22[index_0],
                                                  _page_num24[index_0]};

                                // At rotation 0 rows read right to left, so row 0 shows buff 3, 2,
                                // 1, 0 and cell 11 shows buff 8.
                                for (int i = 0; i < 4; i++)
                                {
                                    pageNumber[i] = buff[(_SheetNum_X - i) - 1];
                                    pageNumber[i + _SheetNum_X] = buff[(_SheetNum_X - i + 4) - 1];
                                    pageNumber[i + _SheetNum_X * 2] = buff[(_SheetNum_X - i + 8) - 1];
                                }
                            }
                            else
                            {
                                string[] buff = { _page_num02[index_270],
                                                  _page_num04[index_270],
                                                  _page_num06[index_270],
                                                  _page_num08[index_270],
                                                  _page_num10[index_270],
                                                  _page_num12[index_270],
                                                  _page_num14[index_270],
                                                  _page_num16[index_270],
                                                  _page_num18[index_270],
                                                  _page_num20[index_270],
                                                  _page_num22[index_270],
                                                  _page_num24[index_270]};

                                // Rotated: column by column, top to bottom, left to right. Column
                                // 2 gets buff 6, 7, 8, so cell 10 (row 2, column 2) shows buff 8.
                                for (int i = 0; i < 4; i++)
                                {
                                    pageNumber[i + _SheetNum_X * 0] = buff[i * 3 + 0];
                                    pageNumber[i + _SheetNum_X * 1] = buff[i * 3 + 1];
                                    pageNumber[i + _SheetNum_X * 2] = buff[i * 3 + 2];
                                }
                            }
                            break;
                        // Template 2 repeats template 1's placements, using slot 180 at rotation 0
                        // and slot 90 otherwise.
                        case "2":
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                string[] buff = { _page_num02[index_180],
                                                  _page_num04[index_180],
                                                  _page_num06[index_180],
                                                  _page_num08[index_180],
                                                  _page_num10[index_180],
                                                  _page_num12[index_180],
                                                  _page_num14[index_180],
                                                  _page_num16[index_180],
                                                  _page_num18[index_180],
                                                  _page_num20[index_180],
                                                  _page_num22[index_180],
                                                  _page_num24[index_180]};

                                for (int i = 0; i < 4; i++)
                                {
                                    pageNumber[i] = buff[(_SheetNum_X - i) - 1];
                                    pageNumber[i + _SheetNum_X] = buff[(_SheetNum_X - i + 4) - 1];
                                    pageNumber[i + _SheetNum_X * 2] = buff[(_SheetNum_X - i + 8) - 1];
                                }
                            }
                            else
                            {
                                string[] buff = { _page_num02[index_90],
                                                  _page_num04[index_90],
                                                  _page_num06[index_90],
                                                  _page_num08[index_90],
                                                  _page_num10[index_90],
                                                  _page_num12[index_90],
                                                  _page_num14[index_90],
                                                  _page_num16[index_90],
                                                  _page_num18[index_90],
                                                  _page_num20[index_90],
                                                  _page_num22[index_90],
                                                  _page_num24[index_90]};

                                for (int i = 0; i < 4; i++)
                                {
                                    pageNumber[i + _SheetNum_X * 0] = buff[i * 3 + 0];
                                    pageNumber[i + _SheetNum_X * 1] = buff[i * 3 + 1];
                                    pageNumber[i + _SheetNum_X * 2] = buff[i * 3 + 2];
                                }
                            }
                            break;
                    }
                    break;
            }

            // Whichever branch ran, all 25 slots are copied into the side-2 preview arrays, which
            // must be at least 25 long. Cells left unassigned show empty strings.
            for (int i = 0; i < 25; i++)
            {
                _Preview_Side2_Number[i] = pageNumber[i];
                _Preview_Side2_Page[i] = pageBack[i];
                _Preview_Side2_Page_Left[i] = left[i];
                _Preview_Side2_Page_Top[i] = top[i];
            }
        }
        #endregion

    }
}
