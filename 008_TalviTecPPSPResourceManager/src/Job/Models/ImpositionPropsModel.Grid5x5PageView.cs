/*
 * Fills the preview data for one side of a sheet laid out as a 5 × 5 grid of page cells.
 * PageView_5x5 first fixes the grid size, one orientation string shared by all cells, and each
 * cell's left and top offset. It then calls the page-mark, back-mark and back-signature setters
 * with that size. nSide picks the front or back branch, which reads BindFoldPrintType, Templates,
 * FinishedRotate and NupLayout through Get to choose which _page_numNN entries label the cells and
 * in what order. The labels, offsets, orientation and colour-patch and job-information choices end
 * up in the _Preview_Side1_* or _Preview_Side2_* fields, overwriting their first 25 entries.
 */
using System;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Imposition Model Class
    /// </summary>
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        /// <summary>
        /// Creating preview information for a 5 x 5 page layout.
        /// </summary>
        /// <param name="nSide">Side.</param>
        private void PageView_5x5(int nSide)
        {
            // Working arrays for the 25 cells, indexed in row order: index i is column i % 5 and
            // row i / 5. Index 0 gets the smallest left and top offsets and index 24 the largest.
            // They are filled locally and copied to the preview fields only at the end of the
            // chosen side branch, so every later mapping formula is written in terms of this
            // row-order index.
            string[] SmallInformation = new string[25];
            string[] PagePosition = new string[25];
            double[] PageLeft = new double[25];
            double[] PageTop = new double[25];

            #region PageView_Variable
            // Orientation string shared by every cell. It is always one of the first two entries
            // of _page_orient, chosen below from FinishSheetDirection and FinishedRotate.
            string direction = "";

            // Keys passed as the index into each _page_numNN collection to pick one label variant.
            // The front only ever uses portraitA and landscapeA. The back also uses portraitB and
            // landscapeB, depending on the print type and template. Changing these values changes
            // which entries every branch below reads, so they must match what the _page_numNN
            // collections hold.
            int portraitA = 0;
            int landscapeA = 90;
            int portraitB = 180;
            int landscapeB = 270;

            // The grid size is written to class fields before the mark setters, which are passed
            // these values. The 25-entry loops and the 5-step index formulas below are fixed to
            // this size, so changing it here alone would not resize the layout.
            _SheetNum_X = 5;
            _SheetNum_Y = 5;

            // Every cell starts as an empty label at offset zero. Any combination that no switch
            // below handles then leaves blank strings instead of null. Examples are an unknown
            // BindFoldPrintType, Templates or NupLayout value, or template 0 of 4-N on the back.
            for (int i = 0; i < 25; i++)
            {
                SmallInformation[i] = "";
                PagePosition[i] = "";
                PageLeft[i] = 0;
                PageTop[i] = 0;
            }

            #region Check FinishedRotate & FinishedSheetDirection

            // The choice works like an exclusive-or of two settings. With LEFTBOTTOM, a PORTRAIT
            // finish gives _page_orient[0]. Any other direction flips the result. A FinishedRotate
            // value other than PORTRAIT is treated as the opposite case, not as an error.
            if (Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    direction = _page_orient[0];    // Portrait
                }
                else
                {
                    direction = _page_orient[1];    // Landscape
                }
            }
            else
            {
                // Here the sheet direction is not LEFTBOTTOM, so the mapping is inverted. PORTRAIT
                // yields _page_orient[1] and every other rotation yields _page_orient[0].
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    direction = _page_orient[1];    // Landscape
                }
                else
                {
                    direction = _page_orient[0];    // Portrait
                }
            }
            #endregion

            // Cells sit on a 40-unit pitch starting at 29 on both axes. Example: i = 7 is column
            // 2, row 1, so left = 29 + 2 × 40 = 109 and top = 29 + 1 × 40 = 69. i = 24 gives left
            // 189, top 189.
            for (int i = 0; i < 25; i++)
            {
                // Orientation is the same for the whole grid and depends only on the finish
                // settings. The side branches below never change PagePosition, PageLeft or
                // PageTop; they only fill SmallInformation.
                PagePosition[i] = direction;
                PageLeft[i] = 29 + (i % 5) * 40;
                PageTop[i] = 29 + (i / 5) * 40;
            }

            #endregion

            #region #Page_Mark#
            // Runs for both sides before any side-specific logic, always with the fixed 5 × 5
            // size. Page marks therefore do not depend on BindFoldPrintType, Templates or
            // NupLayout.
            SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);
            #endregion

            #region #Back_Mark#
            // When BackMark is false the setter receives 0 × 0 instead of the grid size, which is
            // how this method requests no back marks. A true value passes the 5 × 5 size stored
            // above.
            if (Get<bool>("BackMark") == false)
            {
                SetBackMark(0, 0);
            }
            else
            {
                SetBackMark(_SheetNum_X, _SheetNum_Y);
            }
            #endregion

            #region #Back_Signature#
            // Same pattern as the back mark: a false BackSignature passes 0 × 0, and true passes
            // the grid size. The call order does not matter for this method, because neither call
            // reads or writes the local arrays.
            if (Get<bool>("BackSignature") == false)
            {
                SetBackSignature(0, 0);
            }
            else
            {
                SetBackSignature(_SheetNum_X, _SheetNum_Y);
            }
            #endregion

            #region Front

            // Only nSide == 1 is the front. Every other value, including 0, 2 or a negative
            // number, takes the back branch further down.
            if (nSide == 1)
            {
                // Default indicator state for the front is index 0 of _ColorPatch and _JobInfo.
                // Only BindFoldPrintType 4 with template 0 can switch to index 1. Types 6 and 7,
                // and unknown types, keep index 0 whatever ImpositionColorPatch and
                // ImpositionJobInformation hold.
                _Preview_Side1_ColorPatch = _ColorPatch[0];
                _Preview_Side1_JobInfo = _JobInfo[0];
                
                // The print type is matched as text. A value other than "4", "6" or "7" matches no
                // case, so the front keeps the blank labels from the reset loop but still gets its
                // positions and orientation copied below.
                switch (Get<string>("BindFoldPrintType"))
                {
                    // 4-N front: a single label is repeated in all 25 cells, and NupLayout is not
                    // consulted.
                    case "4":

                        #region 4-N
                        // Equals is called on the returned value itself, so this line needs
                        // Templates to be non-null. The switch statements on Templates elsewhere
                        // simply match no case on such a value. Only template 0 lets the two
                        // boolean settings select index 1 of the indicator arrays.
                        if (Get<string>("Templates").Equals("0"))
                        {
                            // false selects index 0 and true selects index 1. The same two-way
                            // choice is repeated for job information just below.
                            if (Get<bool>("ImpositionColorPatch") == false)
                            {
                                _Preview_Side1_ColorPatch = _ColorPatch[0];
                            }
                            else
                            {
                                _Preview_Side1_ColorPatch = _ColorPatch[1];
                            }
                            if (Get<bool>("ImpositionJobInformation") == false)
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
                            // Any template other than 0 forces both indicators to index 0. This is
                            // the value already assigned before the switch, so the front
                            // indicators for these templates ignore the two boolean settings.
                            _Preview_Side1_ColorPatch = _ColorPatch[0];
                            _Preview_Side1_JobInfo = _JobInfo[0];
                        }
                        // Every front cell gets _page_num01, read with portraitA for a PORTRAIT
                        // finish and landscapeA for anything else. Templates only affects the
                        // indicators, not the labels.
                        if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                        {
                            for (int i = 0; i < 25; i++)
                            {
                                SmallInformation[i] = _page_num01[portraitA];
                            }
                        }
                        else
                        {
                            for (int i = 0; i < 25; i++)
                            {
                                SmallInformation[i] = _page_num01[landscapeA];
                            }
                        }
                        #endregion

                        break;
                    // 6-N front: the labels depend on template, finish rotation and NupLayout
                    // together.
                    case "6":

                        #region 6-N
                        // Templates 0 and 1 share one block, and 2 and 3 share another. The blocks
                        // differ only in which page entries they gather: consecutive pages 1–25
                        // versus odd pages 1–49. Any other template matches nothing and leaves the
                        // front labels blank.
                        switch (Get<string>("Templates"))
                        {
                            case "0": // Top
                            case "1": // Bottom
                                #region 6-N_Top/Bottom
                                // A PORTRAIT finish selects the portraitA labels and the portrait
                                // orderings. Any other value selects landscapeA and a second set
                                // of orderings for the same NupLayout value.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    #region 6-N_Top/Bottom_Portrait
                                    // Source block: entry k holds _page_num(k + 1), read as a 5 ×
                                    // 5 block in row order, so entry 5r + c is source row r,
                                    // column c. The NupLayout cases below copy it into the grid
                                    // unchanged, transposed, mirrored or rotated.
                                    string[] PortraitTopBottom1 = new string[25]
                                                                    {
                                                                        _page_num01[portraitA],
                                                                        _page_num02[portraitA],
                                                                        _page_num03[portraitA],
                                                                        _page_num04[portraitA],
                                                                        _page_num05[portraitA],
                                                                        _page_num06[portraitA],
                                                                        _page_num07[portraitA],
                                                                        _page_num08[portraitA],
                                                                        _page_num09[portraitA],
                                                                        _page_num10[portraitA],
                                                                        _page_num11[portraitA],
                                                                        _page_num12[portraitA],
                                                                        _page_num13[portraitA],
                                                                        _page_num14[portraitA],
                                                                        _page_num15[portraitA],
                                                                        _page_num16[portraitA],
                                                                        _page_num17[portraitA],
                                                                        _page_num18[portraitA],
                                                                        _page_num19[portraitA],
                                                                        _page_num20[portraitA],
                                                                        _page_num21[portraitA],
                                                                        _page_num22[portraitA],
                                                                        _page_num23[portraitA],
                                                                        _page_num24[portraitA],
                                                                        _page_num25[portraitA]
                                                                    };

                                    // The NupLayout enum is cast to its numeric value and then
                                    // turned into text so it can match "1"–"4". A value outside
                                    // that range matches no case and leaves every label blank.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1": // Right Bottom
                                            #region Right Bottom
                                            // Identity copy: cell i shows entry i. For example,
                                            // the top row shows pages 1 to 5 from left to right,
                                            // and page 25 is in cell 24.
                                            for (int i = 0; i < 25; i++)
                                            {
                                                SmallInformation[i] = PortraitTopBottom1[i];
                                            }
                                            #endregion

                                            break;
                                        case "2": // Left Bottom
                                            #region Left Bottom
                                            // Transpose: pass i fills grid column i from source
                                            // row i, so cell 5k + i gets entry 5i + k. Example:
                                            // cell 1 (row 0, column 1) gets entry 5 (page 6), and
                                            // cell 5 gets entry 1 (page 2). Pages 1–5 therefore
                                            // run down the first column.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = PortraitTopBottom1[i * 5];
                                                SmallInformation[i + 5] = PortraitTopBottom1[(i * 5) + 1];
                                                SmallInformation[i + 10] = PortraitTopBottom1[(i * 5) + 2];
                                                SmallInformation[i + 15] = PortraitTopBottom1[(i * 5) + 3];
                                                SmallInformation[i + 20] = PortraitTopBottom1[(i * 5) + 4];
                                            }
                                            #endregion

                                            break;
                                        case "3": // Right Top
                                            #region Right Top
                                            // Each row is mirrored left to right: cell 5k + i gets
                                            // entry 5k + 4 − i. Example: the top row shows entries
                                            // 4, 3, 2, 1, 0, which are pages 5 to 1, so page 1
                                            // lands in the rightmost top cell.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = PortraitTopBottom1[4 - i];
                                                SmallInformation[i + 5] = PortraitTopBottom1[9 - i];
                                                SmallInformation[i + 10] = PortraitTopBottom1[14 - i];
                                                SmallInformation[i + 15] = PortraitTopBottom1[19 - i];
                                                SmallInformation[i + 20] = PortraitTopBottom1[24 - i];
                                            }
                                            #endregion

                                            break;
                                        case "4": // Left Top
                                            #region Left Top
                                            // Quarter turn: cell 5k + i gets entry 20 + k − 5i, so
                                            // grid row k, column i takes source row 4 − i, column
                                            // k. Example: the top row takes entries 20, 15, 10, 5,
                                            // 0 (pages 21, 16, 11, 6, 1), and cell 24 takes entry
                                            // 4 (page 5). This turns the source block clockwise.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = PortraitTopBottom1[20 - (i * 5)];
                                                SmallInformation[i + 5] = PortraitTopBottom1[21 - (i * 5)];
                                                SmallInformation[i + 10] = PortraitTopBottom1[22 - (i * 5)];
                                                SmallInformation[i + 15] = PortraitTopBottom1[23 - (i * 5)];
                                                SmallInformation[i + 20] = PortraitTopBottom1[24 - (i * 5)];
                                            }
                                            #endregion

                                            break;
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region 6-N_Top/Bottom_Landscape
                                    // The same consecutive pages 1–25 are read with the landscapeA
                                    // key. Each landscape ordering below is the portrait ordering
                                    // for the same NupLayout value turned a further quarter
                                    // clockwise. For example, Right Bottom here uses the turn that
                                    // portrait Left Top uses, and Left Top becomes a half turn.
                                    string[] LandscapeTopBottom1 = new string[25]
                                                                    {
                                                                        _page_num01[landscapeA],
                                                                        _page_num02[landscapeA],
                                                                        _page_num03[landscapeA],
                                                                        _page_num04[landscapeA],
                                                                        _page_num05[landscapeA],
                                                                        _page_num06[landscapeA],
                                                                        _page_num07[landscapeA],
                                                                        _page_num08[landscapeA],
                                                                        _page_num09[landscapeA],
                                                                        _page_num10[landscapeA],
                                                                        _page_num11[landscapeA],
                                                                        _page_num12[landscapeA],
                                                                        _page_num13[landscapeA],
                                                                        _page_num14[landscapeA],
                                                                        _page_num15[landscapeA],
                                                                        _page_num16[landscapeA],
                                                                        _page_num17[landscapeA],
                                                                        _page_num18[landscapeA],
                                                                        _page_num19[landscapeA],
                                                                        _page_num20[landscapeA],
                                                                        _page_num21[landscapeA],
                                                                        _page_num22[landscapeA],
                                                                        _page_num23[landscapeA],
                                                                        _page_num24[landscapeA],
                                                                        _page_num25[landscapeA]
                                                                    };

                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1": // Right Bottom
                                            #region Right Bottom
                                            // Clockwise quarter turn of the identity order, using
                                            // the same formula as the portrait Left Top case. The
                                            // top row gets entries 20, 15, 10, 5, 0, which are
                                            // pages 21, 16, 11, 6, 1.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = LandscapeTopBottom1[20 - (i * 5)];
                                                SmallInformation[i + 5] = LandscapeTopBottom1[21 - (i * 5)];
                                                SmallInformation[i + 10] = LandscapeTopBottom1[22 - (i * 5)];
                                                SmallInformation[i + 15] = LandscapeTopBottom1[23 - (i * 5)];
                                                SmallInformation[i + 20] = LandscapeTopBottom1[24 - (i * 5)];
                                            }
                                            #endregion
                                            break;
                                        case "2": // Left Bottom
                                            #region Left Bottom
                                            // Row mirror, which is the portrait transpose turned a
                                            // further quarter clockwise. Example: cell 0 gets
                                            // entry 4 (page 5), and cell 9 (row 1, rightmost) gets
                                            // entry 5 (page 6).
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = LandscapeTopBottom1[4 - i];
                                                SmallInformation[i + 5] = LandscapeTopBottom1[9 - i];
                                                SmallInformation[i + 10] = LandscapeTopBottom1[14 - i];
                                                SmallInformation[i + 15] = LandscapeTopBottom1[19 - i];
                                                SmallInformation[i + 20] = LandscapeTopBottom1[24 - i];
                                            }
                                            #endregion

                                            break;
                                        case "3": // Right Top
                                            #region Right Top
                                            // Mirror across the anti-diagonal: cell 5k + i gets
                                            // entry 24 − 5i − k. Example: cell 0 gets entry 24
                                            // (page 25), cell 1 gets entry 19 (page 20), cell 5
                                            // gets entry 23 (page 24), and cell 24 gets entry 0
                                            // (page 1).
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = LandscapeTopBottom1[24 - (i * 5)];
                                                SmallInformation[i + 5] = LandscapeTopBottom1[23 - (i * 5)];
                                                SmallInformation[i + 10] = LandscapeTopBottom1[22 - (i * 5)];
                                                SmallInformation[i + 15] = LandscapeTopBottom1[21 - (i * 5)];
                                                SmallInformation[i + 20] = LandscapeTopBottom1[20 - (i * 5)];
                                            }
                                            #endregion

                                            break;
                                        case "4": // Left Top
                                            #region Left Top
                                            // Half turn: cell j gets entry 24 − j. Page 25 sits in
                                            // the top-left cell and page 1 in the bottom-right
                                            // cell, which is the portrait Left Top quarter turn
                                            // applied twice.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = LandscapeTopBottom1[24 - i];
                                                SmallInformation[i + 5] = LandscapeTopBottom1[19 - i];
                                                SmallInformation[i + 10] = LandscapeTopBottom1[14 - i];
                                                SmallInformation[i + 15] = LandscapeTopBottom1[9 - i];
                                                SmallInformation[i + 20] = LandscapeTopBottom1[4 - i];
                                            }
                                            #endregion

                                            break;
                                    }
                                    #endregion
                                }
                                #endregion

                                break;
                            // Templates 2 and 3 share the odd-page block below. The NupLayout
                            // orderings are identical to templates 0 and 1; only the source
                            // entries differ.
                            case "2": // Left
                            case "3": // Right
                                #region 6-N_Left/Right
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    #region 6-N_Left/Right_Portrait
                                    // Odd pages only: entry k is _page_num(2k + 1), so the cells
                                    // show pages 1, 3, …, 49. This reaches entries up to
                                    // _page_num49, about twice the range the consecutive-page
                                    // templates read.
                                    string[] PortraitLeftRight1 = new string[25]
                                                                    {
                                                                        _page_num01[portraitA],
                                                                        _page_num03[portraitA],
                                                                        _page_num05[portraitA],
                                                                        _page_num07[portraitA],
                                                                        _page_num09[portraitA],
                                                                        _page_num11[portraitA],
                                                                        _page_num13[portraitA],
                                                                        _page_num15[portraitA],
                                                                        _page_num17[portraitA],
                                                                        _page_num19[portraitA],
                                                                        _page_num21[portraitA],
                                                                        _page_num23[portraitA],
                                                                        _page_num25[portraitA],
                                                                        _page_num27[portraitA],
                                                                        _page_num29[portraitA],
                                                                        _page_num31[portraitA],
                                                                        _page_num33[portraitA],
                                                                        _page_num35[portraitA],
                                                                        _page_num37[portraitA],
                                                                        _page_num39[portraitA],
                                                                        _page_num41[portraitA],
                                                                        _page_num43[portraitA],
                                                                        _page_num45[portraitA],
                                                                        _page_num47[portraitA],
                                                                        _page_num49[portraitA]
                                                                    };

                                    // Same four portrait orderings as the consecutive-page block:
                                    // identity, transpose, row mirror and clockwise quarter turn.
                                    // With odd pages, identity shows pages 1, 3, 5, 7, 9 across
                                    // the top row.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1": // Right Bottom
                                            #region Right Bottom
                                            for (int i = 0; i < 25; i++)
                                            {
                                                SmallInformation[i] = PortraitLeftRight1[i];
                                            }
                                            #endregion
                                            break;
                                        case "2": // Left Bottom
                                            #region Left Bottom
                                            // Transpose: the top row takes entries 0, 5, 10, 15,
                                            // 20, which are pages 1, 11, 21, 31, 41, so the first
                                            // ten odd pages fill the first two columns.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = PortraitLeftRight1[i * 5];
                                                SmallInformation[i + 5] = PortraitLeftRight1[(i * 5) + 1];
                                                SmallInformation[i + 10] = PortraitLeftRight1[(i * 5) + 2];
                                                SmallInformation[i + 15] = PortraitLeftRight1[(i * 5) + 3];
                                                SmallInformation[i + 20] = PortraitLeftRight1[(i * 5) + 4];
                                            }
                                            #endregion
                                            break;
                                        case "3": // Right Top
                                            #region Right Top
                                            // Row mirror: the top row shows entries 4 to 0, which
                                            // are pages 9, 7, 5, 3, 1. Cell 24 shows entry 20
                                            // (page 41).
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = PortraitLeftRight1[4 - i];
                                                SmallInformation[i + 5] = PortraitLeftRight1[9 - i];
                                                SmallInformation[i + 10] = PortraitLeftRight1[14 - i];
                                                SmallInformation[i + 15] = PortraitLeftRight1[19 - i];
                                                SmallInformation[i + 20] = PortraitLeftRight1[24 - i];
                                            }
                                            #endregion
                                            break;
                                        case "4": // Left Top
                                            #region Left Top
                                            // Clockwise quarter turn: the top row takes entries
                                            // 20, 15, 10, 5, 0, which are pages 41, 31, 21, 11, 1.
                                            // The bottom-right cell gets entry 4 (page 9).
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = PortraitLeftRight1[20 - (i * 5)];
                                                SmallInformation[i + 5] = PortraitLeftRight1[21 - (i * 5)];
                                                SmallInformation[i + 10] = PortraitLeftRight1[22 - (i * 5)];
                                                SmallInformation[i + 15] = PortraitLeftRight1[23 - (i * 5)];
                                                SmallInformation[i + 20] = PortraitLeftRight1[24 - (i * 5)];
                                            }
                                            #endregion
                                            break;
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region 6-N_Left/Right_Landscape
                                    // Odd pages read with landscapeA. The orderings are the same
                                    // as the consecutive-page landscape block, so each is again
                                    // the portrait ordering turned a further quarter clockwise.
                                    string[] LandscapeLeftRight1 = new string[25]
                                                                    {
                                                                        _page_num01[landscapeA],
                                                                        _page_num03[landscapeA],
                                                                        _page_num05[landscapeA],
                                                                        _page_num07[landscapeA],
                                                                        _page_num09[landscapeA],
                                                                        _page_num11[landscapeA],
                                                                        _page_num13[landscapeA],
                                                                        _page_num15[landscapeA],
                                                                        _page_num17[landscapeA],
                                                                        _page_num19[landscapeA],
                                                                        _page_num21[landscapeA],
                                                                        _page_num23[landscapeA],
                                                                        _page_num25[landscapeA],
                                                                        _page_num27[landscapeA],
                                                                        _page_num29[landscapeA],
                                                                        _page_num31[landscapeA],
                                                                        _page_num33[landscapeA],
                                                                        _page_num35[landscapeA],
                                                                        _page_num37[landscapeA],
                                                                        _page_num39[landscapeA],
                                                                        _page_num41[landscapeA],
                                                                        _page_num43[landscapeA],
                                                                        _page_num45[landscapeA],
                                                                        _page_num47[landscapeA],
                                                                        _page_num49[landscapeA]
                                                                    };

                                    // The NupLayout value is matched the same way as in the
                                    // portrait block. Unmatched values leave this side's labels
                                    // blank.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1": // Right Bottom
                                            #region Right Bottom
                                            // Clockwise quarter turn: the top row shows pages 41,
                                            // 31, 21, 11, 1. Cell 20 (bottom-left) gets entry 24,
                                            // which is page 49.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = LandscapeLeftRight1[20 - (i * 5)];
                                                SmallInformation[i + 5] = LandscapeLeftRight1[21 - (i * 5)];
                                                SmallInformation[i + 10] = LandscapeLeftRight1[22 - (i * 5)];
                                                SmallInformation[i + 15] = LandscapeLeftRight1[23 - (i * 5)];
                                                SmallInformation[i + 20] = LandscapeLeftRight1[24 - (i * 5)];
                                            }
                                            #endregion
                                            break;
                                        case "2": // Left Bottom
                                            #region Left Bottom
                                            // Row mirror: the top row shows pages 9, 7, 5, 3, 1,
                                            // and the last row shows pages 49, 47, 45, 43, 41.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = LandscapeLeftRight1[4 - i];
                                                SmallInformation[i + 5] = LandscapeLeftRight1[9 - i];
                                                SmallInformation[i + 10] = LandscapeLeftRight1[14 - i];
                                                SmallInformation[i + 15] = LandscapeLeftRight1[19 - i];
                                                SmallInformation[i + 20] = LandscapeLeftRight1[24 - i];
                                            }
                                            #endregion
                                            break;
                                        case "3": // Right Top
                                            #region Right Top
                                            // Anti-diagonal mirror: cell 0 gets entry 24 (page
                                            // 49), cell 1 gets entry 19 (page 39), cell 5 gets
                                            // entry 23 (page 47), and cell 24 gets entry 0 (page
                                            // 1).
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = LandscapeLeftRight1[24 - (i * 5)];
                                                SmallInformation[i + 5] = LandscapeLeftRight1[23 - (i * 5)];
                                                SmallInformation[i + 10] = LandscapeLeftRight1[22 - (i * 5)];
                                                SmallInformation[i + 15] = LandscapeLeftRight1[21 - (i * 5)];
                                                SmallInformation[i + 20] = LandscapeLeftRight1[20 - (i * 5)];
                                            }
                                            #endregion
                                            break;
                                        case "4": // Left Top
                                            #region Left Top
                                            // Half turn: cell j gets entry 24 − j, so page 49 is
                                            // top-left, page 47 is next to it, and page 1 is
                                            // bottom-right.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = LandscapeLeftRight1[24 - i];
                                                SmallInformation[i + 5] = LandscapeLeftRight1[19 - i];
                                                SmallInformation[i + 10] = LandscapeLeftRight1[14 - i];
                                                SmallInformation[i + 15] = LandscapeLeftRight1[9 - i];
                                                SmallInformation[i + 20] = LandscapeLeftRight1[4 - i];
                                            }
                                            #endregion
                                            break;
                                    }
                                    #endregion
                                }
                                #endregion

                                break;
                        }
                        #endregion

                        break;
                    // 7-N front: three templates, with the ordering decided by finish rotation
                    // alone.
                    case "7":

                        #region 7-N
                        // 7-N handles templates 0, 1 and 2, and unlike 6-N it never reads
                        // NupLayout. Portrait keeps the source order, and landscape always uses
                        // the clockwise quarter turn. Any other template leaves the front labels
                        // blank.
                        switch (Get<string>("Templates"))
                        {
                            case "0": // Tablet-1(A4 only)
                                #region 7-N_Tablet-1
                                // PORTRAIT selects the portraitA labels in source order. Any other
                                // rotation selects landscapeA with a quarter-turn order.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    #region 7-N_Tablet-1_Portrait
                                    // Consecutive pages 1–25 in row order, the same source the 6-N
                                    // Top/Bottom portrait block builds.
                                    string[] PortraitTablet1 = new string[25]
                                                                {
                                                                    _page_num01[portraitA],
                                                                    _page_num02[portraitA],
                                                                    _page_num03[portraitA],
                                                                    _page_num04[portraitA],
                                                                    _page_num05[portraitA],
                                                                    _page_num06[portraitA],
                                                                    _page_num07[portraitA],
                                                                    _page_num08[portraitA],
                                                                    _page_num09[portraitA],
                                                                    _page_num10[portraitA],
                                                                    _page_num11[portraitA],
                                                                    _page_num12[portraitA],
                                                                    _page_num13[portraitA],
                                                                    _page_num14[portraitA],
                                                                    _page_num15[portraitA],
                                                                    _page_num16[portraitA],
                                                                    _page_num17[portraitA],
                                                                    _page_num18[portraitA],
                                                                    _page_num19[portraitA],
                                                                    _page_num20[portraitA],
                                                                    _page_num21[portraitA],
                                                                    _page_num22[portraitA],
                                                                    _page_num23[portraitA],
                                                                    _page_num24[portraitA],
                                                                    _page_num25[portraitA]
                                                                };

                                    // Identity copy: the top row shows pages 1–5 and the bottom
                                    // row pages 21–25.
                                    for (int i = 0; i < 25; i++)
                                    {
                                        SmallInformation[i] = PortraitTablet1[i];
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region 7-N_Tablet-1_Landscape
                                    // Consecutive pages 1–25 read with landscapeA, reordered below
                                    // by a fixed rotation.
                                    string[] LandscapeTablet1 = new string[25]
                                                                {
                                                                    _page_num01[landscapeA],
                                                                    _page_num02[landscapeA],
                                                                    _page_num03[landscapeA],
                                                                    _page_num04[landscapeA],
                                                                    _page_num05[landscapeA],
                                                                    _page_num06[landscapeA],
                                                                    _page_num07[landscapeA],
                                                                    _page_num08[landscapeA],
                                                                    _page_num09[landscapeA],
                                                                    _page_num10[landscapeA],
                                                                    _page_num11[landscapeA],
                                                                    _page_num12[landscapeA],
                                                                    _page_num13[landscapeA],
                                                                    _page_num14[landscapeA],
                                                                    _page_num15[landscapeA],
                                                                    _page_num16[landscapeA],
                                                                    _page_num17[landscapeA],
                                                                    _page_num18[landscapeA],
                                                                    _page_num19[landscapeA],
                                                                    _page_num20[landscapeA],
                                                                    _page_num21[landscapeA],
                                                                    _page_num22[landscapeA],
                                                                    _page_num23[landscapeA],
                                                                    _page_num24[landscapeA],
                                                                    _page_num25[landscapeA]
                                                                };

                                    // Clockwise quarter turn, using the same formula as 6-N
                                    // landscape Right Bottom. Example: cell 0 gets entry 20 (page
                                    // 21), cell 4 gets entry 0 (page 1), and cell 24 gets entry 4
                                    // (page 5).
                                    for (int i = 0; i < 5; i++)
                                    {
                                        SmallInformation[i] = LandscapeTablet1[20 - (i * 5)];
                                        SmallInformation[i + 5] = LandscapeTablet1[21 - (i * 5)];
                                        SmallInformation[i + 10] = LandscapeTablet1[22 - (i * 5)];
                                        SmallInformation[i + 15] = LandscapeTablet1[23 - (i * 5)];
                                        SmallInformation[i + 20] = LandscapeTablet1[24 - (i * 5)];
                                    }
                                    #endregion
                                }
                                #endregion

                                break;
                            // Templates 1 and 2 share the odd-page block. As with 7-N template 0,
                            // the order depends only on FinishedRotate.
                            case "1": // Portrait
                            case "2": // Landscape
                                #region 7-N_Portrait/Landscape
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    #region 7-N_Portrait/Landscape_Portrait
                                    // Odd pages 1, 3, …, 49 with portraitA. They are copied in
                                    // source order, so the top row shows pages 1, 3, 5, 7, 9.
                                    string[] PortraitPortraitLandscape1 = new string[25]
                                                                            {
                                                                                _page_num01[portraitA],
                                                                                _page_num03[portraitA],
                                                                                _page_num05[portraitA],
                                                                                _page_num07[portraitA],
                                                                                _page_num09[portraitA],
                                                                                _page_num11[portraitA],
                                                                                _page_num13[portraitA],
                                                                                _page_num15[portraitA],
                                                                                _page_num17[portraitA],
                                                                                _page_num19[portraitA],
                                                                                _page_num21[portraitA],
                                                                                _page_num23[portraitA],
                                                                                _page_num25[portraitA],
                                                                                _page_num27[portraitA],
                                                                                _page_num29[portraitA],
                                                                                _page_num31[portraitA],
                                                                                _page_num33[portraitA],
                                                                                _page_num35[portraitA],
                                                                                _page_num37[portraitA],
                                                                                _page_num39[portraitA],
                                                                                _page_num41[portraitA],
                                                                                _page_num43[portraitA],
                                                                                _page_num45[portraitA],
                                                                                _page_num47[portraitA],
                                                                                _page_num49[portraitA]
                                                                            };

                                    // Straight copy with no reordering, because 7-N ignores
                                    // NupLayout.
                                    for (int i = 0; i < 25; i++)
                                    {
                                        SmallInformation[i] = PortraitPortraitLandscape1[i];
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region 7-N_Portrait/Landscape_Landscape
                                    // Odd pages with landscapeA, rotated below in the same way as
                                    // the 7-N template 0 landscape case.
                                    string[] LandscapeLandscapeLandscape1 = new string[25]
                                                                            {
                                                                                _page_num01[landscapeA],
                                                                                _page_num03[landscapeA],
                                                                                _page_num05[landscapeA],
                                                                                _page_num07[landscapeA],
                                                                                _page_num09[landscapeA],
                                                                                _page_num11[landscapeA],
                                                                                _page_num13[landscapeA],
                                                                                _page_num15[landscapeA],
                                                                                _page_num17[landscapeA],
                                                                                _page_num19[landscapeA],
                                                                                _page_num21[landscapeA],
                                                                                _page_num23[landscapeA],
                                                                                _page_num25[landscapeA],
                                                                                _page_num27[landscapeA],
                                                                                _page_num29[landscapeA],
                                                                                _page_num31[landscapeA],
                                                                                _page_num33[landscapeA],
                                                                                _page_num35[landscapeA],
                                                                                _page_num37[landscapeA],
                                                                                _page_num39[landscapeA],
                                                                                _page_num41[landscapeA],
                                                                                _page_num43[landscapeA],
                                                                                _page_num45[landscapeA],
                                                                                _page_num47[landscapeA],
                                                                                _page_num49[landscapeA]
                                                                            };

                                    // Clockwise quarter turn: the top row shows entries 20, 15,
                                    // 10, 5, 0, which are pages 41, 31, 21, 11, 1.
                                    for (int i = 0; i < 5; i++)
                                    {
                                        SmallInformation[i] = LandscapeLandscapeLandscape1[20 - (i * 5)];
                                        SmallInformation[i + 5] = LandscapeLandscapeLandscape1[21 - (i * 5)];
                                        SmallInformation[i + 10] = LandscapeLandscapeLandscape1[22 - (i * 5)];
                                        SmallInformation[i + 15] = LandscapeLandscapeLandscape1[23 - (i * 5)];
                                        SmallInformation[i + 20] = LandscapeLandscapeLandscape1[24 - (i * 5)];
                                    }
                                    #endregion
                                }
                                #endregion

                                break;
                        }
                        #endregion

                        break;
                }

                // Copies the working arrays into the front preview fields. This runs for every
                // BindFoldPrintType, so an unhandled type still sets positions and orientation
                // while the numbers become blank strings. Each target must hold at least 25
                // entries.
                for (int i = 0; i < 25; i++)
                {
                    _Preview_Side1_Number[i] = SmallInformation[i];
                    _Preview_Side1_Page[i] = PagePosition[i];
                    _Preview_Side1_Page_Left[i] = PageLeft[i];
                    _Preview_Side1_Page_Top[i] = PageTop[i];
                }
            }

            #endregion

            #region Back

            else
            {
                // The back always starts from the two boolean settings, index 0 for false and
                // index 1 for true. This differs from the front, where only 4-N template 0 reads
                // them. 4-N Center then overrides both back to index 0.
                if (Get<bool>("ImpositionColorPatch") == false)
                {
                    _Preview_Side2_ColorPatch = _ColorPatch[0];
                }
                else
                {
                    _Preview_Side2_ColorPatch = _ColorPatch[1];
                }
                if (Get<bool>("ImpositionJobInformation") == false)
                {
                    _Preview_Side2_JobInfo = _JobInfo[0];
                }
                else
                {
                    _Preview_Side2_JobInfo = _JobInfo[1];
                }

                // The back matches the same print-type values as the front. Any other value leaves
                // the labels blank but keeps the indicator choice made just above.
                switch (Get<string>("BindFoldPrintType"))
                {
                    case "4":

                        #region 4-N
                        // 4-N back: template 0 shows no labels. Templates 1 and 2 repeat
                        // _page_num02 in every cell, each with its own pair of keys.
                        switch (Get<string>("Templates"))
                        {
                            // Both indicators are forced to index 0, and SmallInformation keeps
                            // the blank strings from the reset loop. The back of a 4-N Center
                            // sheet therefore shows no page numbers and ignores the boolean
                            // settings read above.
                            case "0": // Center
                                #region 4-N_Center
                                _Preview_Side2_ColorPatch = _ColorPatch[0];
                                _Preview_Side2_JobInfo = _JobInfo[0];
                                #endregion
                                break;
                            case "1": // Inside Top
                                #region 4-N_Inside Top
                                // Inside Top reads _page_num02 with portraitA for a PORTRAIT
                                // finish and with landscapeB otherwise, in every cell.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 25; i++)
                                    {
                                        SmallInformation[i] = _page_num02[portraitA];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 25; i++)
                                    {
                                        SmallInformation[i] = _page_num02[landscapeB];
                                    }
                                }
                                #endregion
                                break;
                            case "2": // Inside Bottom
                                #region 4-N_Inside Bottom
                                // Compared with Inside Top, each key moves to the other variant:
                                // portraitB for a PORTRAIT finish and landscapeA otherwise. Only
                                // the label variant changes, not which page entry is read.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 25; i++)
                                    {
                                        SmallInformation[i] = _page_num02[portraitB];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 25; i++)
                                    {
                                        SmallInformation[i] = _page_num02[landscapeA];
                                    }
                                }
                                #endregion
                                break;
                        }
                        #endregion

                        break;
                    // 6-N back: each template gathers a different page set and has its own
                    // NupLayout orderings.
                    case "6":

                        #region 6-N
                        // 6-N back handles templates 1, 2 and 3. Template 0, which the front
                        // handles together with 1, matches no case here, and the back labels stay
                        // blank.
                        switch (Get<string>("Templates"))
                        {
                            case "1": // Inside Top
                                #region 6-N_Inside Top
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    #region 6-N_Inside Top_Portrait
                                    // Second consecutive block: entry k is _page_num(k + 26),
                                    // which is pages 26–50. For the same template value the front
                                    // shows pages 1–25, so the two sides together cover 50
                                    // entries.
                                    string[] PortraitInsideTop1 = new string[25]
                                                                    {
                                                                        _page_num26[portraitA],
                                                                        _page_num27[portraitA],
                                                                        _page_num28[portraitA],
                                                                        _page_num29[portraitA],
                                                                        _page_num30[portraitA],
                                                                        _page_num31[portraitA],
                                                                        _page_num32[portraitA],
                                                                        _page_num33[portraitA],
                                                                        _page_num34[portraitA],
                                                                        _page_num35[portraitA],
                                                                        _page_num36[portraitA],
                                                                        _page_num37[portraitA],
                                                                        _page_num38[portraitA],
                                                                        _page_num39[portraitA],
                                                                        _page_num40[portraitA],
                                                                        _page_num41[portraitA],
                                                                        _page_num42[portraitA],
                                                                        _page_num43[portraitA],
                                                                        _page_num44[portraitA],
                                                                        _page_num45[portraitA],
                                                                        _page_num46[portraitA],
                                                                        _page_num47[portraitA],
                                                                        _page_num48[portraitA],
                                                                        _page_num49[portraitA],
                                                                        _page_num50[portraitA]
                                                                    };

                                    // The portrait orderings here match the front portrait
                                    // orderings case for case: identity, transpose, row mirror and
                                    // clockwise quarter turn.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1": // Right Bottom
                                            #region Right Bottom
                                            // Identity: the top row shows pages 26–30 and cell 24
                                            // shows page 50.
                                            for (int i = 0; i < 25; i++)
                                            {
                                                SmallInformation[i] = PortraitInsideTop1[i];
                                            }
                                            #endregion
                                            break;
                                        case "2": // Left Bottom
                                            #region Left Bottom
                                            // Transpose: the top row takes entries 0, 5, 10, 15,
                                            // 20, which are pages 26, 31, 36, 41, 46.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = PortraitInsideTop1[i * 5];
                                                SmallInformation[i + 5] = PortraitInsideTop1[(i * 5) + 1];
                                                SmallInformation[i + 10] = PortraitInsideTop1[(i * 5) + 2];
                                                SmallInformation[i + 15] = PortraitInsideTop1[(i * 5) + 3];
                                                SmallInformation[i + 20] = PortraitInsideTop1[(i * 5) + 4];
                                            }
                                            #endregion
                                            break;
                                        case "3": // Right Top
                                            #region Right Top
                                            // Row mirror: the top row shows pages 30, 29, 28, 27,
                                            // 26.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = PortraitInsideTop1[4 - i];
                                                SmallInformation[i + 5] = PortraitInsideTop1[9 - i];
                                                SmallInformation[i + 10] = PortraitInsideTop1[14 - i];
                                                SmallInformation[i + 15] = PortraitInsideTop1[19 - i];
                                                SmallInformation[i + 20] = PortraitInsideTop1[24 - i];
                                            }
                                            #endregion
                                            break;
                                        case "4": // Left Top
                                            #region Left Top
                                            // Clockwise quarter turn: the top row shows pages 46,
                                            // 41, 36, 31, 26, and cell 24 shows entry 4 (page 30).
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = PortraitInsideTop1[20 - (i * 5)];
                                                SmallInformation[i + 5] = PortraitInsideTop1[21 - (i * 5)];
                                                SmallInformation[i + 10] = PortraitInsideTop1[22 - (i * 5)];
                                                SmallInformation[i + 15] = PortraitInsideTop1[23 - (i * 5)];
                                                SmallInformation[i + 20] = PortraitInsideTop1[24 - (i * 5)];
                                            }
                                            #endregion
                                            break;
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region 6-N_Inside Top_Landscape
                                    // Pages 26–50 read with landscapeB. Each ordering below is the
                                    // front landscape ordering for the same NupLayout turned a
                                    // half turn. For example, Right Bottom becomes a
                                    // counter-clockwise quarter turn and Left Top becomes
                                    // identity.
                                    string[] LandscapeInsideTop1 = new string[25]
                                                                    {
                                                                        _page_num26[landscapeB],
                                                                        _page_num27[landscapeB],
                                                                        _page_num28[landscapeB],
                                                                        _page_num29[landscapeB],
                                                                        _page_num30[landscapeB],
                                                                        _page_num31[landscapeB],
                                                                        _page_num32[landscapeB],
                                                                        _page_num33[landscapeB],
                                                                        _page_num34[landscapeB],
                                                                        _page_num35[landscapeB],
                                                                        _page_num36[landscapeB],
                                                                        _page_num37[landscapeB],
                                                                        _page_num38[landscapeB],
                                                                        _page_num39[landscapeB],
                                                                        _page_num40[landscapeB],
                                                                        _page_num41[landscapeB],
                                                                        _page_num42[landscapeB],
                                                                        _page_num43[landscapeB],
                                                                        _page_num44[landscapeB],
                                                                        _page_num45[landscapeB],
                                                                        _page_num46[landscapeB],
                                                                        _page_num47[landscapeB],
                                                                        _page_num48[landscapeB],
                                                                        _page_num49[landscapeB],
                                                                        _page_num50[landscapeB]
                                                                    };

                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1": // Right Bottom
                                            #region Right Bottom
                                            // Counter-clockwise quarter turn: cell 5k + i gets
                                            // entry 5i + 4 − k. Example: the top row takes entries
                                            // 4, 9, 14, 19, 24 (pages 30, 35, 40, 45, 50), and
                                            // cell 20 (bottom-left) gets entry 0 (page 26).
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = LandscapeInsideTop1[(i * 5) + 4];
                                                SmallInformation[i + 5] = LandscapeInsideTop1[(i * 5) + 3];
                                                SmallInformation[i + 10] = LandscapeInsideTop1[(i * 5) + 2];
                                                SmallInformation[i + 15] = LandscapeInsideTop1[(i * 5) + 1];
                                                SmallInformation[i + 20] = LandscapeInsideTop1[(i * 5)];
                                            }
                                            #endregion
                                            break;
                                        case "2": // Left Bottom
                                            #region Left Bottom
                                            // Vertical flip: rows are taken bottom-up. The top row
                                            // shows entries 20–24 (pages 46–50), and the bottom
                                            // row shows pages 26–30.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = LandscapeInsideTop1[i + 20];
                                                SmallInformation[i + 5] = LandscapeInsideTop1[i + 15];
                                                SmallInformation[i + 10] = LandscapeInsideTop1[i + 10];
                                                SmallInformation[i + 15] = LandscapeInsideTop1[i + 5];
                                                SmallInformation[i + 20] = LandscapeInsideTop1[i];
                                            }
                                            #endregion
                                            break;
                                        case "3": // Right Top
                                            #region Right Top
                                            // Transpose: cell 5k + i gets entry 5i + k, so the top
                                            // row shows pages 26, 31, 36, 41, 46.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = LandscapeInsideTop1[(i * 5)];
                                                SmallInformation[i + 5] = LandscapeInsideTop1[(i * 5) + 1];
                                                SmallInformation[i + 10] = LandscapeInsideTop1[(i * 5) + 2];
                                                SmallInformation[i + 15] = LandscapeInsideTop1[(i * 5) + 3];
                                                SmallInformation[i + 20] = LandscapeInsideTop1[(i * 5) + 4];
                                            }
                                            #endregion
                                            break;
                                        case "4": // Left Top
                                            #region Left Top
                                            // Identity copy: the top row shows pages 26–30 in
                                            // order.
                                            for (int i = 0; i < 25; i++)
                                            {
                                                SmallInformation[i] = LandscapeInsideTop1[i];
                                            }
                                            #endregion
                                            break;
                                    }
                                    #endregion
                                }
                                #endregion

                                break;
                            // Inside Bottom uses even pages instead of the second consecutive
                            // block used by Inside Top.
                            case "2": // Inside Bottom
                                #region 6-N_Inside Bottom
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    #region 6-N_Inside Bottom_Portrait
                                    // Even pages: entry k is _page_num(2k + 2), which gives pages
                                    // 2, 4, …, 50. Each portrait ordering below is the front
                                    // portrait ordering for the same NupLayout with every row
                                    // mirrored left to right. For example, Right Bottom becomes a
                                    // row mirror and Right Top becomes identity.
                                    string[] PortraitInsideBottom1 = new string[25]
                                                                        {
                                                                            _page_num02[portraitA],
                                                                            _page_num04[portraitA],
                                                                            _page_num06[portraitA],
                                                                            _page_num08[portraitA],
                                                                            _page_num10[portraitA],
                                                                            _page_num12[portraitA],
                                                                            _page_num14[portraitA],
                                                                            _page_num16[portraitA],
                                                                            _page_num18[portraitA],
                                                                            _page_num20[portraitA],
                                                                            _page_num22[portraitA],
                                                                            _page_num24[portraitA],
                                                                            _page_num26[portraitA],
                                                                            _page_num28[portraitA],
                                                                            _page_num30[portraitA],
                                                                            _page_num32[portraitA],
                                                                            _page_num34[portraitA],
                                                                            _page_num36[portraitA],
                                                                            _page_num38[portraitA],
                                                                            _page_num40[portraitA],
                                                                            _page_num42[portraitA],
                                                                            _page_num44[portraitA],
                                                                            _page_num46[portraitA],
                                                                            _page_num48[portraitA],
                                                                            _page_num50[portraitA]
                                                                        };

                                    // Mapping: 1 is row mirror, 2 is clockwise quarter turn, 3 is
                                    // identity and 4 is transpose. Any other value leaves the
                                    // labels blank.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1": // Right Bottom
                                            #region Right Bottom
                                            // Row mirror: the top row shows entries 4 to 0, which
                                            // are pages 10, 8, 6, 4, 2.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = PortraitInsideBottom1[4 - i];
                                                SmallInformation[i + 5] = PortraitInsideBottom1[9 - i];
                                                SmallInformation[i + 10] = PortraitInsideBottom1[14 - i];
                                                SmallInformation[i + 15] = PortraitInsideBottom1[19 - i];
                                                SmallInformation[i + 20] = PortraitInsideBottom1[24 - i];
                                            }
                                            #endregion
                                            break;
                                        case "2": // Left Bottom
                                            #region Left Bottom
                                            // Clockwise quarter turn: the top row takes entries
                                            // 20, 15, 10, 5, 0, which are pages 42, 32, 22, 12, 2.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = PortraitInsideBottom1[20 - (i * 5)];
                                                SmallInformation[i + 5] = PortraitInsideBottom1[21 - (i * 5)];
                                                SmallInformation[i + 10] = PortraitInsideBottom1[22 - (i * 5)];
                                                SmallInformation[i + 15] = PortraitInsideBottom1[23 - (i * 5)];
                                                SmallInformation[i + 20] = PortraitInsideBottom1[24 - (i * 5)];
                                            }
                                            #endregion
                                            break;
                                        case "3": // Right Top
                                            #region Right Top
                                            // Identity: the top row shows pages 2, 4, 6, 8, 10,
                                            // and cell 24 shows page 50.
                                            for (int i = 0; i < 25; i++)
                                            {
                                                SmallInformation[i] = PortraitInsideBottom1[i];
                                            }
                                            #endregion
                                            break;
                                        case "4": // Left Top
                                            #region Left Top
                                            // Transpose: the top row takes entries 0, 5, 10, 15,
                                            // 20, which are pages 2, 12, 22, 32, 42.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = PortraitInsideBottom1[i * 5];
                                                SmallInformation[i + 5] = PortraitInsideBottom1[(i * 5) + 1];
                                                SmallInformation[i + 10] = PortraitInsideBottom1[(i * 5) + 2];
                                                SmallInformation[i + 15] = PortraitInsideBottom1[(i * 5) + 3];
                                                SmallInformation[i + 20] = PortraitInsideBottom1[(i * 5) + 4];
                                            }
                                            #endregion
                                            break;
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region 6-N_Inside Bottom_Landscape
                                    // Even pages read with landscapeB. Each ordering is the front
                                    // landscape ordering with rows mirrored left to right, giving
                                    // transpose, identity, counter-clockwise turn and vertical
                                    // flip for NupLayout 1 to 4.
                                    string[] LandscapeInsideBottom1 = new string[25]
                                                                        {
                                                                            _page_num02[landscapeB],
                                                                            _page_num04[landscapeB],
                                                                            _page_num06[landscapeB],
                                                                            _page_num08[landscapeB],
                                                                            _page_num10[landscapeB],
                                                                            _page_num12[landscapeB],
                                                                            _page_num14[landscapeB],
                                                                            _page_num16[landscapeB],
                                                                            _page_num18[landscapeB],
                                                                            _page_num20[landscapeB],
                                                                            _page_num22[landscapeB],
                                                                            _page_num24[landscapeB],
                                                                            _page_num26[landscapeB],
                                                                            _page_num28[landscapeB],
                                                                            _page_num30[landscapeB],
                                                                            _page_num32[landscapeB],
                                                                            _page_num34[landscapeB],
                                                                            _page_num36[landscapeB],
                                                                            _page_num38[landscapeB],
                                                                            _page_num40[landscapeB],
                                                                            _page_num42[landscapeB],
                                                                            _page_num44[landscapeB],
                                                                            _page_num46[landscapeB],
                                                                            _page_num48[landscapeB],
                                                                            _page_num50[landscapeB]
                                                                        };

                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1": // Right Bottom
                                            #region Right Bottom
                                            // Transpose: the top row shows pages 2, 12, 22, 32,
                                            // 42.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = LandscapeInsideBottom1[i * 5];
                                                SmallInformation[i + 5] = LandscapeInsideBottom1[(i * 5) + 1];
                                                SmallInformation[i + 10] = LandscapeInsideBottom1[(i * 5) + 2];
                                                SmallInformation[i + 15] = LandscapeInsideBottom1[(i * 5) + 3];
                                                SmallInformation[i + 20] = LandscapeInsideBottom1[(i * 5) + 4];
                                            }
                                            #endregion
                                            break;
                                        case "2": // Left Bottom
                                            #region Left Bottom
                                            // Identity: the top row shows pages 2 to 10 in steps
                                            // of two.
                                            for (int i = 0; i < 25; i++)
                                            {
                                                SmallInformation[i] = LandscapeInsideBottom1[i];
                                            }
                                            #endregion
                                            break;
                                        case "3": // Right Top
                                            #region Right Top
                                            // Counter-clockwise quarter turn: the top row takes
                                            // entries 4, 9, 14, 19, 24 (pages 10, 20, 30, 40, 50),
                                            // and cell 20 gets entry 0 (page 2).
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = LandscapeInsideBottom1[(i * 5) + 4];
                                                SmallInformation[i + 5] = LandscapeInsideBottom1[(i * 5) + 3];
                                                SmallInformation[i + 10] = LandscapeInsideBottom1[(i * 5) + 2];
                                                SmallInformation[i + 15] = LandscapeInsideBottom1[(i * 5) + 1];
                                                SmallInformation[i + 20] = LandscapeInsideBottom1[(i * 5)];
                                            }
                                            #endregion
                                            break;
                                        case "4": // Left Top
                                            #region Left Top
                                            // Vertical flip: the top row shows entries 20–24
                                            // (pages 42, 44, 46, 48, 50), and the bottom row shows
                                            // pages 2–10.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = LandscapeInsideBottom1[i + 20];
                                                SmallInformation[i + 5] = LandscapeInsideBottom1[i + 15];
                                                SmallInformation[i + 10] = LandscapeInsideBottom1[i + 10];
                                                SmallInformation[i + 15] = LandscapeInsideBottom1[i + 5];
                                                SmallInformation[i + 20] = LandscapeInsideBottom1[i];
                                            }
                                            #endregion
                                            break;
                                    }
                                    #endregion
                                }
                                #endregion

                                break;
                            // Template 3 uses the same even pages and the same orderings as Inside
                            // Bottom. Only the keys differ: portraitB instead of portraitA, and
                            // landscapeA instead of landscapeB.
                            case "3":
                                #region 6-N_3
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    #region 6-N_3_Portrait
                                    // Even pages 2–50 read with portraitB.
                                    string[] Portrait3 = new string[25]
                                                            {
                                                                _page_num02[portraitB],
                                                                _page_num04[portraitB],
                                                                _page_num06[portraitB],
                                                                _page_num08[portraitB],
                                                                _page_num10[portraitB],
                                                                _page_num12[portraitB],
                                                                _page_num14[portraitB],
                                                                _page_num16[portraitB],
                                                                _page_num18[portraitB],
                                                                _page_num20[portraitB],
                                                                _page_num22[portraitB],
                                                                _page_num24[portraitB],
                                                                _page_num26[portraitB],
                                                                _page_num28[portraitB],
                                                                _page_num30[portraitB],
                                                                _page_num32[portraitB],
                                                                _page_num34[portraitB],
                                                                _page_num36[portraitB],
                                                                _page_num38[portraitB],
                                                                _page_num40[portraitB],
                                                                _page_num42[portraitB],
                                                                _page_num44[portraitB],
                                                                _page_num46[portraitB],
                                                                _page_num48[portraitB],
                                                                _page_num50[portraitB]
                                                            };

                                    // Same mapping as the Inside Bottom portrait block: 1 is row
                                    // mirror, 2 is clockwise turn, 3 is identity and 4 is
                                    // transpose.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1": // Right Bottom
                                            #region Right Bottom
                                            // Row mirror: the top row shows pages 10, 8, 6, 4, 2.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                SmallInformation[i] = Portrait3[4 - i];
                                                SmallInformation[i + 5] = Portrait3[9 - i];
                                                SmallInformation[i + 10] = Portrait3[14 - i];
                                                SmallInformation[i + 15] = Portrait3[19 - i];
                                                SmallInformation[i + 20] = Portrait3[24 - i];
                                            }
                                            #endregion
                                            break;
                                        case "2": // Left Bottom
                                            #region Left Bottom
                                            for (int i = 0; i < 5; i++)
                                            {
                                                // Clockwise quarter turn: the top row shows pages
                                                // 42, 32, 22, 12, 2.
                                                SmallInformation[i] = Portrait3[20 - (i * 5)];
                                                SmallInformation[i + 5] = Portrait3[21 - (i * 5)];
                                                SmallInformation[i + 10] = Portrait3[22 - (i * 5)];
                                                SmallInformation[i + 15] = Portrait3[23 - (i * 5)];
                                                SmallInformation[i + 20] = Portrait3[24 - (i * 5)];
                                            }
                                            #endregion
                                            break;
                                        case "3": // Right Top
                                            #region Right Top
                                            // Identity: cell i shows page 2i + 2, so cell 24 shows
                                            // page 50.
                                            for (int i = 0; i < 25; i++)
                                            {
                                                SmallInformation[i] = Portrait3[i];
                                            }
                                            #endregion
                                            break;
                                        case "4": // Left Top
                                            #region Left Top
                                            for (int i = 0; i < 5; i++)
                                            {
                                                // Transpose: the top row shows pages 2, 12, 22, 32,
                                                // 42.
                                                SmallInformation[i] = Portrait3[i * 5];
                                                SmallInformation[i + 5] = Portrait3[(i * 5) + 1];
                                                SmallInformation[i + 10] = Portrait3[(i * 5) + 2];
                                                SmallInformation[i + 15] = Portrait3[(i * 5) + 3];
                                                SmallInformation[i + 20] = Portrait3[(i * 5) + 4];
                                            }
                                            #endregion
                                            break;
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region 6-N_3_Landscape
                                    // Even pages 2–50 read with landscapeA. The orderings below
                                    // equal the Inside Bottom landscape ones.
                                    string[] Landscape3 = new string[25]
                                                            {
                                                                _page_num02[landscapeA],
                                                                _page_num04[landscapeA],
                                                                _page_num06[landscapeA],
                                                                _page_num08[landscapeA],
                                                                _page_num10[landscapeA],
                                                                _page_num12[landscapeA],
                                                                _page_num14[landscapeA],
                                                                _page_num16[landscapeA],
                                                                _page_num18[landscapeA],
                                                                _page_num20[landscapeA],
                                                                _page_num22[landscapeA],
                                                                _page_num24[landscapeA],
                                                                _page_num26[landscapeA],
                                                                _page_num28[landscapeA],
                                                                _page_num30[landscapeA],
                                                                _page_num32[landscapeA],
                                                                _page_num34[landscapeA],
                                                                _page_num36[landscapeA],
                                                                _page_num38[landscapeA],
                                                                _page_num40[landscapeA],
                                                                _page_num42[landscapeA],
                                                                _page_num44[landscapeA],
                                                                _page_num46[landscapeA],
                                                                _page_num48[landscapeA],
                                                                _page_num50[landscapeA]
                                                            };

                                    // Mapping: 1 is transpose, 2 is identity, 3 is
                                    // counter-clockwise turn and 4 is vertical flip.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1": // Right Bottom
                                            #region Right Bottom
                                            for (int i = 0; i < 5; i++)
                                            {
                                                // Transpose: the top row shows pages 2, 12, 22, 32,
                                                // 42.
                                                SmallInformation[i] = Landscape3[i * 5];
                                                SmallInformation[i + 5] = Landscape3[(i * 5) + 1];
                                                SmallInformation[i + 10] = Landscape3[(i * 5) + 2];
                                                SmallInformation[i + 15] = Landscape3[(i * 5) + 3];
                                                SmallInformation[i + 20] = Landscape3[(i * 5) + 4];
                                            }
                                            #endregion
                                            break;
                                        case "2": // Left Bottom
                                            #region Left Bottom
                                            for (int i = 0; i < 25; i++)
                                            {
                                                // Identity: the top row shows pages 2–10.
                                                SmallInformation[i] = Landscape3[i];
                                            }
                                            #endregion
                                            break;
                                        case "3": // Right Top
                                            #region Right Top
                                            for (int i = 0; i < 5; i++)
                                            {
                                                // Counter-clockwise quarter turn: the top row shows
                                                // pages 10, 20, 30, 40, 50.
                                                SmallInformation[i] = Landscape3[(i * 5) + 4];
                                                SmallInformation[i + 5] = Landscape3[(i * 5) + 3];
                                                SmallInformation[i + 10] = Landscape3[(i * 5) + 2];
                                                SmallInformation[i + 15] = Landscape3[(i * 5) + 1];
                                                SmallInformation[i + 20] = Landscape3[(i * 5)];
                                            }
                                            #endregion
                                            break;
                                        case "4": // Left Top
                                            #region Left Top
                                            for (int i = 0; i < 5; i++)
                                            {
                                                // Vertical flip: the top row shows pages 42–50, and
                                                // the bottom row shows pages 2–10.
                                                SmallInformation[i] = Landscape3[i + 20];
                                                SmallInformation[i + 5] = Landscape3[i + 15];
                                                SmallInformation[i + 10] = Landscape3[i + 10];
                                                SmallInformation[i + 15] = Landscape3[i + 5];
                                                SmallInformation[i + 20] = Landscape3[i];
                                            }
                                            #endregion
                                            break;
                                    }
                                    #endregion
                                }
                                #endregion

                                break;
                        }
                        #endregion

                        break;
                    // 7-N back: even pages with a fixed ordering per finish rotation.
                    case "7":

                        #region 7-N
                        // Only templates 1 and 2 have back labels. Template 0 matches no case and
                        // leaves them blank. As on the front, NupLayout is not read.
                        switch (Get<string>("Templates"))
                        {
                            case "1": // Portrait
                                #region 7-N_1
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    #region 7-N_1_Portrait
                                    // Even pages 2–50 with portraitA. The row mirror below is the
                                    // front 7-N portrait identity with each row flipped left to
                                    // right.
                                    string[] Portrait1 = new string[25]
                                                            {
                                                                _page_num02[portraitA],
                                                                _page_num04[portraitA],
                                                                _page_num06[portraitA],
                                                                _page_num08[portraitA],
                                                                _page_num10[portraitA],
                                                                _page_num12[portraitA],
                                                                _page_num14[portraitA],
                                                                _page_num16[portraitA],
                                                                _page_num18[portraitA],
                                                                _page_num20[portraitA],
                                                                _page_num22[portraitA],
                                                                _page_num24[portraitA],
                                                                _page_num26[portraitA],
                                                                _page_num28[portraitA],
                                                                _page_num30[portraitA],
                                                                _page_num32[portraitA],
                                                                _page_num34[portraitA],
                                                                _page_num36[portraitA],
                                                                _page_num38[portraitA],
                                                                _page_num40[portraitA],
                                                                _page_num42[portraitA],
                                                                _page_num44[portraitA],
                                                                _page_num46[portraitA],
                                                                _page_num48[portraitA],
                                                                _page_num50[portraitA]
                                                            };

                                    // Row mirror: the top row shows entries 4 to 0, which are
                                    // pages 10, 8, 6, 4, 2.
                                    for (int i = 0; i < 5; i++)
                                    {
                                        SmallInformation[i] = Portrait1[4 - i];
                                        SmallInformation[i + 5] = Portrait1[9 - i];
                                        SmallInformation[i + 10] = Portrait1[14 - i];
                                        SmallInformation[i + 15] = Portrait1[19 - i];
                                        SmallInformation[i + 20] = Portrait1[24 - i];
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region 7-N_1_Landscape
                                    // Even pages with landscapeB. The transpose below is the front
                                    // 7-N landscape quarter turn with each row mirrored.
                                    string[] Landscape1 = new string[25]
                                                            {
                                                                _page_num02[landscapeB],
                                                                _page_num04[landscapeB],
                                                                _page_num06[landscapeB],
                                                                _page_num08[landscapeB],
                                                                _page_num10[landscapeB],
                                                                _page_num12[landscapeB],
                                                                _page_num14[landscapeB],
                                                                _page_num16[landscapeB],
                                                                _page_num18[landscapeB],
                                                                _page_num20[landscapeB],
                                                                _page_num22[landscapeB],
                                                                _page_num24[landscapeB],
                                                                _page_num26[landscapeB],
                                                                _page_num28[landscapeB],
                                                                _page_num30[landscapeB],
                                                                _page_num32[landscapeB],
                                                                _page_num34[landscapeB],
                                                                _page_num36[landscapeB],
                                                                _page_num38[landscapeB],
                                                                _page_num40[landscapeB],
                                                                _page_num42[landscapeB],
                                                                _page_num44[landscapeB],
                                                                _page_num46[landscapeB],
                                                                _page_num48[landscapeB],
                                                                _page_num50[landscapeB]
                                                            };

                                    // Transpose: cell 5k + i gets entry 5i + k, so the top row
                                    // shows pages 2, 12, 22, 32, 42.
                                    for (int i = 0; i < 5; i++)
                                    {
                                        SmallInformation[i] = Landscape1[i * 5];
                                        SmallInformation[i + 5] = Landscape1[(i * 5) + 1];
                                        SmallInformation[i + 10] = Landscape1[(i * 5) + 2];
                                        SmallInformation[i + 15] = Landscape1[(i * 5) + 3];
                                        SmallInformation[i + 20] = Landscape1[(i * 5) + 4];
                                    }
                                    #endregion
                                }
                                #endregion

                                break;
                            // Template 2 uses the same orderings as template 1, but with the other
                            // key variant for each finish: portraitB and landscapeA.
                            case "2": // Landscape
                                #region 7-N_2
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    #region 7-N_2_Portrait
                                    // Even pages 2–50 read with portraitB.
                                    string[] Portrait2 = new string[25]
                                                            {
                                                                _page_num02[portraitB],
                                                                _page_num04[portraitB],
                                                                _page_num06[portraitB],
                                                                _page_num08[portraitB],
                                                                _page_num10[portraitB],
                                                                _page_num12[portraitB],
                                                                _page_num14[portraitB],
                                                                _page_num16[portraitB],
                                                                _page_num18[portraitB],
                                                                _page_num20[portraitB],
                                                                _page_num22[portraitB],
                                                                _page_num24[portraitB],
                                                                _page_num26[portraitB],
                                                                _page_num28[portraitB],
                                                                _page_num30[portraitB],
                                                                _page_num32[portraitB],
                                                                _page_num34[portraitB],
                                                                _page_num36[portraitB],
                                                                _page_num38[portraitB],
                                                                _page_num40[portraitB],
                                                                _page_num42[portraitB],
                                                                _page_num44[portraitB],
                                                                _page_num46[portraitB],
                                                                _page_num48[portraitB],
                                                                _page_num50[portraitB]
                                                            };

                                    // Row mirror: the top row shows pages 10, 8, 6, 4, 2.
                                    for (int i = 0; i < 5; i++)
                                    {
                                        SmallInformation[i] = Portrait2[4 - i];
                                        SmallInformation[i + 5] = Portrait2[9 - i];
                                        SmallInformation[i + 10] = Portrait2[14 - i];
                                        SmallInformation[i + 15] = Portrait2[19 - i];
                                        SmallInformation[i + 20] = Portrait2[24 - i];
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region 7-N_2_Landscape
                                    // Even pages 2–50 read with landscapeA.
                                    string[] Landscape2 = new string[25]
                                                            {
                                                                _page_num02[landscapeA],
                                                                _page_num04[landscapeA],
                                                                _page_num06[landscapeA],
                                                                _page_num08[landscapeA],
                                                                _page_num10[landscapeA],
                                                                _page_num12[landscapeA],
                                                                _page_num14[landscapeA],
                                                                _page_num16[landscapeA],
                                                                _page_num18[landscapeA],
                                                                _page_num20[landscapeA],
                                                                _page_num22[landscapeA],
                                                                _page_num24[landscapeA],
                                                                _page_num26[landscapeA],
                                                                _page_num28[landscapeA],
                                                                _page_num30[landscapeA],
                                                                _page_num32[landscapeA],
                                                                _page_num34[landscapeA],
                                                                _page_num36[landscapeA],
                                                                _page_num38[landscapeA],
                                                                _page_num40[landscapeA],
                                                                _page_num42[landscapeA],
                                                                _page_num44[landscapeA],
                                                                _page_num46[landscapeA],
                                                                _page_num48[landscapeA],
                                                                _page_num50[landscapeA]
                                                            };

                                    // Transpose: the top row shows pages 2, 12, 22, 32, 42, and
                                    // cell 24 shows entry 24 (page 50).
                                    for (int i = 0; i < 5; i++)
                                    {
                                        SmallInformation[i] = Landscape2[i * 5];
                                        SmallInformation[i + 5] = Landscape2[(i * 5) + 1];
                                        SmallInformation[i + 10] = Landscape2[(i * 5) + 2];
                                        SmallInformation[i + 15] = Landscape2[(i * 5) + 3];
                                        SmallInformation[i + 20] = Landscape2[(i * 5) + 4];
                                    }
                                    #endregion
                                }
                                #endregion

                                break;
                        }
                        #endregion

                        break;
                }

                // Copies the working arrays into the back preview fields for every print type.
                // Unhandled combinations therefore write blank numbers together with the shared
                // positions and orientation. Each target must hold at least 25 entries.
                for (int i = 0; i < 25; i++)
                {
                    _Preview_Side2_Number[i] = SmallInformation[i];
                    _Preview_Side2_Page[i] = PagePosition[i];
                    _Preview_Side2_Page_Left[i] = PageLeft[i];
                    _Preview_Side2_Page_Top[i] = PageTop[i];
                }
            }
            #endregion
        }
    }
}
