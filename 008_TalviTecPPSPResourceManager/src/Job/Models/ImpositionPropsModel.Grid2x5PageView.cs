/*
 * Builds the preview of one side of a sheet that holds a grid of ten page slots, 2 columns by 5
 * rows, and writes each slot's page label, orientation and position into the side 1 or side 2
 * preview arrays of the class. Position and orientation are worked out first, from the finish
 * direction and finished rotation settings. The sheet size fields are then set and the mark
 * setters called. Page labels come last, picked from the _page_numNN tables through nested
 * switches on binding/fold type, template, finished rotation and n-up layout. Colour-patch and
 * job-information previews are chosen per side from _ColorPatch and _JobInfo, and each call
 * rebuilds only the requested side from the current settings.
 */
using System;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Imposition properties page model class.
    /// </summary>
    public partial class ImpositionPropsModel : PropsDialogModel
    {

        /// <summary>
        /// Fills side 1 when nSide is 1 and side 2 for any other value; nSide is also passed on to
        /// SetPageMark. There is no return value: the results are the four _Preview_SideN arrays,
        /// that side's colour-patch and job-info fields, and _SheetNum_X/_SheetNum_Y. Slots 0 to 9
        /// form the grid, read row by row, so slot i sits in column i % 2 and row i / 2; for
        /// example, slot 7 is column 1, row 3.
        /// </summary>
        private void PageView_2x5(int nSide)
        {
            // Scratch buffers sized for 25 slots, although this layout fills only the first 10.
            // The rest stay as empty labels at position zero and are copied out like that, so any
            // preview slot beyond the tenth is cleared on every call.
            string[] num = new string[25];
            // orient holds one orientation value per slot; in this layout every filled slot
            // receives the same value.
            string[] orient = new string[25];
            // left and top hold each slot's preview position; they are computed in the loop that
            // follows the orientation choice.
            double[] left = new double[25];
            double[] top = new double[25];
            // Orientation shared by all ten slots, chosen below from the finish direction and
            // finished rotation settings.
            string port;
            port = "";
            // cnt is never changed in this method, so every [cnt] index below reads element 0 of a
            // _page_numNN table.
            int cnt = 0;
            //積層順回転
            int PAGE_ROTATE_NORMAL = 90;
            // Index 180 is used by binding types "1" and "3" on both sides, and by side 2 template
            // branches whose finished rotation is OFF.
            int PAGE_ROTATE_BACKWARD = 180;
            // Index 270 appears only in side 2 branches where finished rotation is not OFF.
            int PAGE_ROTATE_REVERSE = 270;
            // The grid is fixed at 2 slots across and 5 down. These fields are set before the mark
            // calls below, which receive them as arguments, and they keep these values after the
            // method returns.
            _SheetNum_X = 2;
            _SheetNum_Y = 5;
            // new string[25] starts filled with nulls, so this reset makes every slot a branch
            // leaves unassigned come out as an empty label at (0, 0) rather than null.
            for (int i = 0; i < 25; i++)
            {
                num[i] = "";
                orient[i] = "";
                left[i] = 0;
                top[i] = 0;
            }

            // With SHORTSIDE, rotation OFF gives _page_orient[0] and any other rotation gives [1].
            // With any other direction the pair is swapped. Changing either setting on its own
            // therefore flips the orientation, while changing both keeps it.
            if (Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                    port = _page_orient[0];
                else
                    port = _page_orient[1];
            }
            else if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                port = _page_orient[1];
            else
                port = _page_orient[0];

            // Worked example for slot 3: left = 89 + 1 * 40 = 129 and top = 29 + 1 * 40 = 69,
            // which is column 1, row 1. The % and * operators group left to right, and integer
            // division in i / 2 puts two slots on each row. Left-column slots sit at 89,
            // right-column slots at 129, and rows at tops 29, 69, 109, 149 and 189.
            for (int i = 0; i < 10; i++)
            {
                // Every filled slot gets the same orientation, so this layout never mixes
                // orientations within the grid.
                orient[i] = port;
                left[i] = 89 + i % 2 * 40;
                top[i] = 29 + i / 2 * 40;
            }

            // The mark setters run for both sides before any page label is chosen. The BackMark
            // and BackSignature flags only decide whether the grid size (2, 5) or (0, 0) is passed
            // as arguments.
            SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);
            // BackMark is read as a bool: false passes 0, 0 and true passes the grid size.
            if (Get<bool>("BackMark") == false)
                SetBackMark(0, 0);
            else
                SetBackMark(_SheetNum_X, _SheetNum_Y);
            // BackSignature is handled the same way as BackMark, independently of it.
            if (Get<bool>("BackSignature") == false)
                SetBackSignature(0, 0);
            else
                SetBackSignature(_SheetNum_X, _SheetNum_Y);

            // Only nSide 1 writes the Side1 fields; 0, 2 or any other value falls to the else
            // branch and writes Side2.
            if (nSide == 1)
            {
                // Side 1 starts with the [0] colour patch and job info. Only binding type "4" can
                // change them below, so every other type keeps these defaults whatever the
                // ImpositionColorPatch and ImpositionJobInformation flags say.
                _Preview_Side1_ColorPatch = _ColorPatch[0];
                _Preview_Side1_JobInfo = _JobInfo[0];
                // BindFoldPrintType is compared as a string. A value with no matching case, such
                // as "5", leaves all ten labels empty, while positions and orientation are still
                // copied out.
                switch (Get<string>("BindFoldPrintType"))
                {
                    // Cases "0" and "2" share one mapping. Even slots (left column) take
                    // _page_num04 and odd slots (right column) take _page_num01, both at element
                    // 0, so every row repeats the same pair. Example: slot 6 is row 3, left
                    // column, so it gets _page_num04[0].
                    case "0":/*ノンスタック*/
                    case "2":
                        // The test i % 2 splits by column only: it is 0 for slots 0, 2, 4, 6 and 8
                        // and 1 for slots 1, 3, 5, 7 and 9.
                        for (int i = 0; i < 10; i++)
                        {
                            if (i % 2 == 0)
                                num[i] = _page_num04[cnt];
                            else
                                num[i] = _page_num01[cnt];
                        }
                        break;
                    // Same column pattern as cases "0" and "2", but both tables are read at index
                    // 180 instead of element 0.
                    case "1":
                    case "3":
                        for (int i = 0; i < 10; i++)
                        {
                            if (i % 2 == 0)
                                num[i] = _page_num04[PAGE_ROTATE_BACKWARD];
                            else
                                num[i] = _page_num01[PAGE_ROTATE_BACKWARD];
                        }
                        break;
                    // Binding type "4" shows a single page label in every slot. It is also the
                    // only side 1 branch in which colour patch and job info follow the user's
                    // flags.
                    case "4":
                        // Only template "0" lets the two flags choose, with false giving [0] and
                        // true giving [1]. Every other template forces [0] for both. Equals is
                        // called on the returned string, so the Templates value must not be null
                        // on this path, unlike the switch statements, which match no case for
                        // null.
                        if (Get<string>("Templates").Equals("0"))
                        {
                            if (Get<bool>("ImpositionColorPatch") == false)
                                _Preview_Side1_ColorPatch = _ColorPatch[0];
                            else
                                _Preview_Side1_ColorPatch = _ColorPatch[1];
                            if (Get<bool>("ImpositionJobInformation") == false)
                                _Preview_Side1_JobInfo = _JobInfo[0];
                            else
                                _Preview_Side1_JobInfo = _JobInfo[1];
                        }
                        else
                        {
                            // Templates other than "0" ignore both flags and reset to the [0]
                            // entries.
                            _Preview_Side1_ColorPatch = _ColorPatch[0];
                            _Preview_Side1_JobInfo = _JobInfo[0];
                        }

                        // With rotation OFF, all ten slots show _page_num01[0]; with any other
                        // rotation, all show _page_num01[90].
                        if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                        {
                            for (int i = 0; i < 10; i++)
                                num[i] = _page_num01[cnt];
                        }
                        else
                        {
                            for (int i = 0; i < 10; i++)
                                num[i] = _page_num01[PAGE_ROTATE_NORMAL];
                        }
                        break;
                    // Binding type "6" gives each slot its own page. Templates "0" and "1" use the
                    // ten consecutive tables _page_num01 to _page_num10. Templates "2" and "3" use
                    // only the odd tables _page_num01, 03 and so on up to 19. Any other template
                    // leaves all labels empty.
                    case "6":
                        switch (Get<string>("Templates"))
                        {
                            /*OFF*/
                            case "0":
                            case "1":
                                // With rotation OFF, element 0 is read and pages are arranged by
                                // the n-up layout. Any other rotation reads index 90 and uses the
                                // different arrangements in the else branch.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // NupLayout is converted to its integer value and then to a
                                    // string, so only enum members numbered 1 to 4 match. Any
                                    // other member leaves all ten labels empty.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Layout 1: pages run left to right, row by row, from 01
                                        // to 10; for example, row 2 (slots 4 and 5) shows 05 and
                                        // 06.
                                        case "1":
                                            num[0] = _page_num01[cnt];
                                            num[1] = _page_num02[cnt];
                                            num[2] = _page_num03[cnt];
                                            num[3] = _page_num04[cnt];
                                            num[4] = _page_num05[cnt];
                                            num[5] = _page_num06[cnt];
                                            num[6] = _page_num07[cnt];
                                            num[7] = _page_num08[cnt];
                                            num[8] = _page_num09[cnt];
                                            num[9] = _page_num10[cnt];
                                            break;
                                        // Layout 2: pages run down the left column first, 01 to 05
                                        // in slots 0, 2, 4, 6 and 8, then down the right column,
                                        // 06 to 10.
                                        case "2":
                                            num[0] = _page_num01[cnt];
                                            num[1] = _page_num06[cnt];
                                            num[2] = _page_num02[cnt];
                                            num[3] = _page_num07[cnt];
                                            num[4] = _page_num03[cnt];
                                            num[5] = _page_num08[cnt];
                                            num[6] = _page_num04[cnt];
                                            num[7] = _page_num09[cnt];
                                            num[8] = _page_num05[cnt];
                                            num[9] = _page_num10[cnt];
                                            break;
                                        // Layout 3: like layout 1, but each row is read right to
                                        // left, so row 0 is 02 | 01 and row 4 is 10 | 09.
                                        case "3":
                                            num[0] = _page_num02[cnt];
                                            num[1] = _page_num01[cnt];
                                            num[2] = _page_num04[cnt];
                                            num[3] = _page_num03[cnt];
                                            num[4] = _page_num06[cnt];
                                            num[5] = _page_num05[cnt];
                                            num[6] = _page_num08[cnt];
                                            num[7] = _page_num07[cnt];
                                            num[8] = _page_num10[cnt];
                                            num[9] = _page_num09[cnt];
                                            break;
                                        // Layout 4: like layout 2 with the columns swapped, 06 to
                                        // 10 down the left column and 01 to 05 down the right.
                                        case "4":
                                            num[0] = _page_num06[cnt];
                                            num[1] = _page_num01[cnt];
                                            num[2] = _page_num07[cnt];
                                            num[3] = _page_num02[cnt];
                                            num[4] = _page_num08[cnt];
                                            num[5] = _page_num03[cnt];
                                            num[6] = _page_num09[cnt];
                                            num[7] = _page_num04[cnt];
                                            num[8] = _page_num10[cnt];
                                            num[9] = _page_num05[cnt];
                                            break;
                                    }
                                }
                                else
                                {
                                    // With finished rotation on, every table is read at index 90
                                    // and the orders change. Layout 1 takes the order of
                                    // rotation-OFF layout 4, and layout 2 takes that of
                                    // rotation-OFF layout 3.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Layout 1: 06 to 10 down the left column and 01 to 05
                                        // down the right, so row 0 is 06 | 01.
                                        case "1":
                                            num[0] = _page_num06[PAGE_ROTATE_NORMAL];
                                            num[1] = _page_num01[PAGE_ROTATE_NORMAL];
                                            num[2] = _page_num07[PAGE_ROTATE_NORMAL];
                                            num[3] = _page_num02[PAGE_ROTATE_NORMAL];
                                            num[4] = _page_num08[PAGE_ROTATE_NORMAL];
                                            num[5] = _page_num03[PAGE_ROTATE_NORMAL];
                                            num[6] = _page_num09[PAGE_ROTATE_NORMAL];
                                            num[7] = _page_num04[PAGE_ROTATE_NORMAL];
                                            num[8] = _page_num10[PAGE_ROTATE_NORMAL];
                                            num[9] = _page_num05[PAGE_ROTATE_NORMAL];
                                            break;
                                        // Layout 2: rows read right to left, so row 0 is 02 | 01
                                        // and row 4 is 10 | 09.
                                        case "2":
                                            num[0] = _page_num02[PAGE_ROTATE_NORMAL];
                                            num[1] = _page_num01[PAGE_ROTATE_NORMAL];
                                            num[2] = _page_num04[PAGE_ROTATE_NORMAL];
                                            num[3] = _page_num03[PAGE_ROTATE_NORMAL];
                                            num[4] = _page_num06[PAGE_ROTATE_NORMAL];
                                            num[5] = _page_num05[PAGE_ROTATE_NORMAL];
                                            num[6] = _page_num08[PAGE_ROTATE_NORMAL];
                                            num[7] = _page_num07[PAGE_ROTATE_NORMAL];
                                            num[8] = _page_num10[PAGE_ROTATE_NORMAL];
                                            num[9] = _page_num09[PAGE_ROTATE_NORMAL];
                                            break;
                                        case "3":
                                            // Layout 3: 10 down to 06 in the left column and 05
                                            // down to 01 in the right, so the bottom row (slots 8
                                            // and 9) is 06 | 01.
                                            num[0] = _page_num10[PAGE_ROTATE_NORMAL];
                                            num[1] = _page_num05[PAGE_ROTATE_NORMAL];
                                            num[2] = _page_num09[PAGE_ROTATE_NORMAL];
                                            num[3] = _page_num04[PAGE_ROTATE_NORMAL];
                                            num[4] = _page_num08[PAGE_ROTATE_NORMAL];
                                            num[5] = _page_num03[PAGE_ROTATE_NORMAL];
                                            num[6] = _page_num07[PAGE_ROTATE_NORMAL];
                                            num[7] = _page_num02[PAGE_ROTATE_NORMAL];
                                            num[8] = _page_num06[PAGE_ROTATE_NORMAL];
                                            num[9] = _page_num01[PAGE_ROTATE_NORMAL];
                                            break;
                                        case "4":
                                            // Layout 4: the full reverse of rotation-OFF layout 1,
                                            // with 10 in slot 0 and 01 in slot 9.
                                            num[0] = _page_num10[PAGE_ROTATE_NORMAL];
                                            num[1] = _page_num09[PAGE_ROTATE_NORMAL];
                                            num[2] = _page_num08[PAGE_ROTATE_NORMAL];
                                            num[3] = _page_num07[PAGE_ROTATE_NORMAL];
                                            num[4] = _page_num06[PAGE_ROTATE_NORMAL];
                                            num[5] = _page_num05[PAGE_ROTATE_NORMAL];
                                            num[6] = _page_num04[PAGE_ROTATE_NORMAL];
                                            num[7] = _page_num03[PAGE_ROTATE_NORMAL];
                                            num[8] = _page_num02[PAGE_ROTATE_NORMAL];
                                            num[9] = _page_num01[PAGE_ROTATE_NORMAL];
                                            break;
                                    }
                                }
                                break;
                            /*ON*/
                            case "2":
                            case "3":
                                // Templates "2" and "3" repeat the four orders of templates "0"
                                // and "1", but the nth page of each order comes from table 2n − 1,
                                // so only the odd tables 01 to 19 appear. Example: in layout 1,
                                // slot 5 holds the sixth page, which becomes _page_num11.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Layout 1: the odd tables 01 to 19, row by row, left to
                                        // right.
                                        case "1":
                                            num[0] = _page_num01[cnt];
                                            num[1] = _page_num03[cnt];
                                            num[2] = _page_num05[cnt];
                                            num[3] = _page_num07[cnt];
                                            num[4] = _page_num09[cnt];
                                            num[5] = _page_num11[cnt];
                                            num[6] = _page_num13[cnt];
                                            num[7] = _page_num15[cnt];
                                            num[8] = _page_num17[cnt];
                                            num[9] = _page_num19[cnt];
                                            break;
                                        // Layout 2: 01, 03, 05, 07 and 09 down the left column and
                                        // 11 to 19 down the right.
                                        case "2":
                                            num[0] = _page_num01[cnt];
                                            num[1] = _page_num11[cnt];
                                            num[2] = _page_num03[cnt];
                                            num[3] = _page_num13[cnt];
                                            num[4] = _page_num05[cnt];
                                            num[5] = _page_num15[cnt];
                                            num[6] = _page_num07[cnt];
                                            num[7] = _page_num17[cnt];
                                            num[8] = _page_num09[cnt];
                                            num[9] = _page_num19[cnt];
                                            break;
                                        // Layout 3: each row reversed, so row 0 shows 03 | 01 and
                                        // row 4 shows 19 | 17.
                                        case "3":
                                            num[0] = _page_num03[cnt];
                                            num[1] = _page_num01[cnt];
                                            num[2] = _page_num07[cnt];
                                            num[3] = _page_num05[cnt];
                                            num[4] = _page_num11[cnt];
                                            num[5] = _page_num09[cnt];
                                            num[6] = _page_num15[cnt];
                                            num[7] = _page_num13[cnt];
                                            num[8] = _page_num19[cnt];
                                            num[9] = _page_num17[cnt];
                                            break;
                                        // Layout 4: 11 to 19 down the left column and 01 to 09
                                        // down the right.
                                        case "4":
                                            num[0] = _page_num11[cnt];
                                            num[1] = _page_num01[cnt];
                                            num[2] = _page_num13[cnt];
                                            num[3] = _page_num03[cnt];
                                            num[4] = _page_num15[cnt];
                                            num[5] = _page_num05[cnt];
                                            num[6] = _page_num17[cnt];
                                            num[7] = _page_num07[cnt];
                                            num[8] = _page_num19[cnt];
                                            num[9] = _page_num09[cnt];
                                            break;
                                    }
                                }
                                else
                                {
                                    // With rotation on, all reads use index 90. Layout 1 equals
                                    // rotation-OFF layout 4, and layout 2 equals rotation-OFF
                                    // layout 3.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Layout 1: 11 to 19 down the left column and 01 to 09
                                        // down the right.
                                        case "1":
                                            num[0] = _page_num11[PAGE_ROTATE_NORMAL];
                                            num[1] = _page_num01[PAGE_ROTATE_NORMAL];
                                            num[2] = _page_num13[PAGE_ROTATE_NORMAL];
                                            num[3] = _page_num03[PAGE_ROTATE_NORMAL];
                                            num[4] = _page_num15[PAGE_ROTATE_NORMAL];
                                            num[5] = _page_num05[PAGE_ROTATE_NORMAL];
                                            num[6] = _page_num17[PAGE_ROTATE_NORMAL];
                                            num[7] = _page_num07[PAGE_ROTATE_NORMAL];
                                            num[8] = _page_num19[PAGE_ROTATE_NORMAL];
                                            num[9] = _page_num09[PAGE_ROTATE_NORMAL];
                                            break;
                                        // Layout 2: each row reversed, so row 0 is 03 | 01.
                                        case "2":
                                            num[0] = _page_num03[PAGE_ROTATE_NORMAL];
                                            num[1] = _page_num01[PAGE_ROTATE_NORMAL];
                                            num[2] = _page_num07[PAGE_ROTATE_NORMAL];
                                            num[3] = _page_num05[PAGE_ROTATE_NORMAL];
                                            num[4] = _page_num11[PAGE_ROTATE_NORMAL];
                                            num[5] = _page_num09[PAGE_ROTATE_NORMAL];
                                            num[6] = _page_num15[PAGE_ROTATE_NORMAL];
                                            num[7] = _page_num13[PAGE_ROTATE_NORMAL];
                                            num[8] = _page_num19[PAGE_ROTATE_NORMAL];
                                            num[9] = _page_num17[PAGE_ROTATE_NORMAL];
                                            break;
                                        case "3":
                                            // Layout 3: 19 down to 11 in the left column and 09
                                            // down to 01 in the right.
                                            num[0] = _page_num19[PAGE_ROTATE_NORMAL];
                                            num[1] = _page_num09[PAGE_ROTATE_NORMAL];
                                            num[2] = _page_num17[PAGE_ROTATE_NORMAL];
                                            num[3] = _page_num07[PAGE_ROTATE_NORMAL];
                                            num[4] = _page_num15[PAGE_ROTATE_NORMAL];
                                            num[5] = _page_num05[PAGE_ROTATE_NORMAL];
                                            num[6] = _page_num13[PAGE_ROTATE_NORMAL];
                                            num[7] = _page_num03[PAGE_ROTATE_NORMAL];
                                            num[8] = _page_num11[PAGE_ROTATE_NORMAL];
                                            num[9] = _page_num01[PAGE_ROTATE_NORMAL];
                                            break;
                                        case "4":
                                            // Layout 4: the odd tables in fully reversed order,
                                            // from 19 in slot 0 to 01 in slot 9.
                                            num[0] = _page_num19[PAGE_ROTATE_NORMAL];
                                            num[1] = _page_num17[PAGE_ROTATE_NORMAL];
                                            num[2] = _page_num15[PAGE_ROTATE_NORMAL];
                                            num[3] = _page_num13[PAGE_ROTATE_NORMAL];
                                            num[4] = _page_num11[PAGE_ROTATE_NORMAL];
                                            num[5] = _page_num09[PAGE_ROTATE_NORMAL];
                                            num[6] = _page_num07[PAGE_ROTATE_NORMAL];
                                            num[7] = _page_num05[PAGE_ROTATE_NORMAL];
                                            num[8] = _page_num03[PAGE_ROTATE_NORMAL];
                                            num[9] = _page_num01[PAGE_ROTATE_NORMAL];
                                            break;
                                    }
                                }
                                break;
                        }
                        break;
                    // Binding type "7" ignores NupLayout. Template "0" gives the same labels as
                    // binding type "6" template "0" with layout 1, for either rotation. Templates
                    // "1" and "2" give the same labels as type "6" templates "2" and "3" with
                    // layout 1. Other templates leave labels empty.
                    case "7":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                // With rotation OFF, element 0 of tables 01 to 10 is read row by
                                // row, left to right.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    num[0] = _page_num01[cnt];
                                    num[1] = _page_num02[cnt];
                                    num[2] = _page_num03[cnt];
                                    num[3] = _page_num04[cnt];
                                    num[4] = _page_num05[cnt];
                                    num[5] = _page_num06[cnt];
                                    num[6] = _page_num07[cnt];
                                    num[7] = _page_num08[cnt];
                                    num[8] = _page_num09[cnt];
                                    num[9] = _page_num10[cnt];
                                }
                                else
                                {
                                    // With rotation on, index 90 is read: 06 to 10 down the left
                                    // column and 01 to 05 down the right.
                                    num[0] = _page_num06[PAGE_ROTATE_NORMAL];
                                    num[1] = _page_num01[PAGE_ROTATE_NORMAL];
                                    num[2] = _page_num07[PAGE_ROTATE_NORMAL];
                                    num[3] = _page_num02[PAGE_ROTATE_NORMAL];
                                    num[4] = _page_num08[PAGE_ROTATE_NORMAL];
                                    num[5] = _page_num03[PAGE_ROTATE_NORMAL];
                                    num[6] = _page_num09[PAGE_ROTATE_NORMAL];
                                    num[7] = _page_num04[PAGE_ROTATE_NORMAL];
                                    num[8] = _page_num10[PAGE_ROTATE_NORMAL];
                                    num[9] = _page_num05[PAGE_ROTATE_NORMAL];
                                }
                                break;
                            case "1":
                            case "2":
                                // With rotation OFF, the odd tables 01 to 19 are read row by row
                                // at element 0.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    num[0] = _page_num01[cnt];
                                    num[1] = _page_num03[cnt];
                                    num[2] = _page_num05[cnt];
                                    num[3] = _page_num07[cnt];
                                    num[4] = _page_num09[cnt];
                                    num[5] = _page_num11[cnt];
                                    num[6] = _page_num13[cnt];
                                    num[7] = _page_num15[cnt];
                                    num[8] = _page_num17[cnt];
                                    num[9] = _page_num19[cnt];
                                }
                                else
                                {
                                    // With rotation on, index 90 is read: odd tables 11 to 19 down
                                    // the left column and 01 to 09 down the right.
                                    num[0] = _page_num11[PAGE_ROTATE_NORMAL];
                                    num[1] = _page_num01[PAGE_ROTATE_NORMAL];
                                    num[2] = _page_num13[PAGE_ROTATE_NORMAL];
                                    num[3] = _page_num03[PAGE_ROTATE_NORMAL];
                                    num[4] = _page_num15[PAGE_ROTATE_NORMAL];
                                    num[5] = _page_num05[PAGE_ROTATE_NORMAL];
                                    num[6] = _page_num17[PAGE_ROTATE_NORMAL];
                                    num[7] = _page_num07[PAGE_ROTATE_NORMAL];
                                    num[8] = _page_num19[PAGE_ROTATE_NORMAL];
                                    num[9] = _page_num09[PAGE_ROTATE_NORMAL];
                                }
                                break;
                        }
                        break;
                }

                // Copies all 25 scratch entries into the side 1 preview arrays, which must hold at
                // least 25 elements. The side 2 arrays are left untouched.
                for (int i = 0; i < 25; i++)
                {
                    _Preview_Side1_Number[i] = num[i];
                    _Preview_Side1_Page[i] = orient[i];
                    _Preview_Side1_Page_Left[i] = left[i];
                    _Preview_Side1_Page_Top[i] = top[i];
                }
                // The early return keeps side 1 from reaching the side 2 copy loop at the end of
                // the method.
                return;
            }
            else
            {
                // Side 2 sets colour patch and job info from the flags before the switch, so the
                // flags apply to every binding type. Only type "4" with template "0" forces both
                // back to [0] below.
                if (Get<bool>("ImpositionColorPatch") == false)
                    _Preview_Side2_ColorPatch = _ColorPatch[0];
                else
                    _Preview_Side2_ColorPatch = _ColorPatch[1];
                if (Get<bool>("ImpositionJobInformation") == false)
                    _Preview_Side2_JobInfo = _JobInfo[0];
                else
                    _Preview_Side2_JobInfo = _JobInfo[1];
                // As on side 1, a binding type that matches no case leaves all ten labels empty.
                switch (Get<string>("BindFoldPrintType"))
                {
                    // Even slots take _page_num02 and odd slots take _page_num03, both at element
                    // 0. This is side 1's column pattern with different tables.
                    case "0":/*ノンスタック*/
                    case "2":
                        for (int i = 0; i < 10; i++)
                        {
                            if (i % 2 == 0)
                                num[i] = _page_num02[cnt];
                            else
                                num[i] = _page_num03[cnt];
                        }
                        break;
                    // Same column pattern, with both tables read at index 180.
                    case "1":
                    case "3":
                        for (int i = 0; i < 10; i++)
                        {
                            if (i % 2 == 0)
                                num[i] = _page_num02[PAGE_ROTATE_BACKWARD];
                            else
                                num[i] = _page_num03[PAGE_ROTATE_BACKWARD];
                        }
                        break;
                    // Binding type "4" shows a single label in every slot, and the template
                    // decides which index of _page_num02 is read. Any template other than "0", "1"
                    // or "2" keeps the flag-chosen marks and leaves the labels empty.
                    case "4":
                        switch (Get<string>("Templates"))
                        {
                            // Template "0" assigns no labels and forces both marks to [0],
                            // overriding the flags read above.
                            case "0":
                                _Preview_Side2_ColorPatch = _ColorPatch[0];
                                _Preview_Side2_JobInfo = _JobInfo[0];
                                break;
                            case "1":
                                // Template "1": element 0 when rotation is OFF, index 270
                                // otherwise.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 10; i++)
                                        num[i] = _page_num02[cnt];
                                }
                                else
                                {
                                    for (int i = 0; i < 10; i++)
                                        num[i] = _page_num02[PAGE_ROTATE_REVERSE];
                                }
                                break;
                            // Template "2": index 180 when rotation is OFF, index 90 otherwise.
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 10; i++)
                                        num[i] = _page_num02[PAGE_ROTATE_BACKWARD];
                                }
                                else
                                {
                                    for (int i = 0; i < 10; i++)
                                        num[i] = _page_num02[PAGE_ROTATE_NORMAL];
                                }
                                break;
                        }
                        break;
                    case "6":
                        // Side 2 of binding type "6" has no template "0" case, so template "0"
                        // leaves all labels empty. Template "1" uses tables 11 to 20. Templates
                        // "2" and "3" use the even tables 02 to 20 and differ only in the index
                        // read: 0 or 270 for "2", 180 or 90 for "3", chosen by finished rotation.
                        switch (Get<string>("Templates"))
                        {
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Layout 1: tables 11 to 20, row by row, left to right.
                                        case "1":
                                            num[0] = _page_num11[cnt];
                                            num[1] = _page_num12[cnt];
                                            num[2] = _page_num13[cnt];
                                            num[3] = _page_num14[cnt];
                                            num[4] = _page_num15[cnt];
                                            num[5] = _page_num16[cnt];
                                            num[6] = _page_num17[cnt];
                                            num[7] = _page_num18[cnt];
                                            num[8] = _page_num19[cnt];
                                            num[9] = _page_num20[cnt];
                                            break;
                                        // Layout 2: 11 to 15 down the left column and 16 to 20
                                        // down the right.
                                        case "2":
                                            num[0] = _page_num11[cnt];
                                            num[1] = _page_num16[cnt];
                                            num[2] = _page_num12[cnt];
                                            num[3] = _page_num17[cnt];
                                            num[4] = _page_num13[cnt];
                                            num[5] = _page_num18[cnt];
                                            num[6] = _page_num14[cnt];
                                            num[7] = _page_num19[cnt];
                                            num[8] = _page_num15[cnt];
                                            num[9] = _page_num20[cnt];
                                            break;
                                        // Layout 3: each row reversed, so row 0 is 12 | 11 and row
                                        // 4 is 20 | 19.
                                        case "3":
                                            num[0] = _page_num12[cnt];
                                            num[1] = _page_num11[cnt];
                                            num[2] = _page_num14[cnt];
                                            num[3] = _page_num13[cnt];
                                            num[4] = _page_num16[cnt];
                                            num[5] = _page_num15[cnt];
                                            num[6] = _page_num18[cnt];
                                            num[7] = _page_num17[cnt];
                                            num[8] = _page_num20[cnt];
                                            num[9] = _page_num19[cnt];
                                            break;
                                        // Layout 4: 16 to 20 down the left column and 11 to 15
                                        // down the right.
                                        case "4":
                                            num[0] = _page_num16[cnt];
                                            num[1] = _page_num11[cnt];
                                            num[2] = _page_num17[cnt];
                                            num[3] = _page_num12[cnt];
                                            num[4] = _page_num18[cnt];
                                            num[5] = _page_num13[cnt];
                                            num[6] = _page_num19[cnt];
                                            num[7] = _page_num14[cnt];
                                            num[8] = _page_num20[cnt];
                                            num[9] = _page_num15[cnt];
                                            break;
                                    }
                                }
                                else
                                {
                                    // With rotation on, index 270 is read, and the orders differ
                                    // from side 1. Layout 3 equals rotation-OFF layout 2, and
                                    // layout 4 equals rotation-OFF layout 1.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Layout 1: 15 down to 11 in the left column and 20 down
                                        // to 16 in the right, so row 0 is 15 | 20.
                                        case "1":
                                            num[0] = _page_num15[PAGE_ROTATE_REVERSE];
                                            num[1] = _page_num20[PAGE_ROTATE_REVERSE];
                                            num[2] = _page_num14[PAGE_ROTATE_REVERSE];
                                            num[3] = _page_num19[PAGE_ROTATE_REVERSE];
                                            num[4] = _page_num13[PAGE_ROTATE_REVERSE];
                                            num[5] = _page_num18[PAGE_ROTATE_REVERSE];
                                            num[6] = _page_num12[PAGE_ROTATE_REVERSE];
                                            num[7] = _page_num17[PAGE_ROTATE_REVERSE];
                                            num[8] = _page_num11[PAGE_ROTATE_REVERSE];
                                            num[9] = _page_num16[PAGE_ROTATE_REVERSE];
                                            break;
                                        // Layout 2: rows in bottom-up order, each read left to
                                        // right, so row 0 is 19 | 20 and row 4 is 11 | 12.
                                        case "2":
                                            num[0] = _page_num19[PAGE_ROTATE_REVERSE];
                                            num[1] = _page_num20[PAGE_ROTATE_REVERSE];
                                            num[2] = _page_num17[PAGE_ROTATE_REVERSE];
                                            num[3] = _page_num18[PAGE_ROTATE_REVERSE];
                                            num[4] = _page_num15[PAGE_ROTATE_REVERSE];
                                            num[5] = _page_num16[PAGE_ROTATE_REVERSE];
                                            num[6] = _page_num13[PAGE_ROTATE_REVERSE];
                                            num[7] = _page_num14[PAGE_ROTATE_REVERSE];
                                            num[8] = _page_num11[PAGE_ROTATE_REVERSE];
                                            num[9] = _page_num12[PAGE_ROTATE_REVERSE];
                                            break;
                                        // Layout 3: 11 to 15 down the left column and 16 to 20
                                        // down the right.
                                        case "3":
                                            num[0] = _page_num11[PAGE_ROTATE_REVERSE];
                                            num[1] = _page_num16[PAGE_ROTATE_REVERSE];
                                            num[2] = _page_num12[PAGE_ROTATE_REVERSE];
                                            num[3] = _page_num17[PAGE_ROTATE_REVERSE];
                                            num[4] = _page_num13[PAGE_ROTATE_REVERSE];
                                            num[5] = _page_num18[PAGE_ROTATE_REVERSE];
                                            num[6] = _page_num14[PAGE_ROTATE_REVERSE];
                                            num[7] = _page_num19[PAGE_ROTATE_REVERSE];
                                            num[8] = _page_num15[PAGE_ROTATE_REVERSE];
                                            num[9] = _page_num20[PAGE_ROTATE_REVERSE];
                                            break;
                                        // Layout 4: 11 to 20, row by row, left to right.
                                        case "4":
                                            num[0] = _page_num11[PAGE_ROTATE_REVERSE];
                                            num[1] = _page_num12[PAGE_ROTATE_REVERSE];
                                            num[2] = _page_num13[PAGE_ROTATE_REVERSE];
                                            num[3] = _page_num14[PAGE_ROTATE_REVERSE];
                                            num[4] = _page_num15[PAGE_ROTATE_REVERSE];
                                            num[5] = _page_num16[PAGE_ROTATE_REVERSE];
                                            num[6] = _page_num17[PAGE_ROTATE_REVERSE];
                                            num[7] = _page_num18[PAGE_ROTATE_REVERSE];
                                            num[8] = _page_num19[PAGE_ROTATE_REVERSE];
                                            num[9] = _page_num20[PAGE_ROTATE_REVERSE];
                                            break;
                                    }
                                }
                                break;
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Layout 1: the even tables row by row, each row reversed,
                                        // so row 0 is 04 | 02 and row 4 is 20 | 18.
                                        case "1":
                                            num[0] = _page_num04[cnt];
                                            num[1] = _page_num02[cnt];
                                            num[2] = _page_num08[cnt];
                                            num[3] = _page_num06[cnt];
                                            num[4] = _page_num12[cnt];
                                            num[5] = _page_num10[cnt];
                                            num[6] = _page_num16[cnt];
                                            num[7] = _page_num14[cnt];
                                            num[8] = _page_num20[cnt];
                                            num[9] = _page_num18[cnt];
                                            break;
                                        // Layout 2: 12 to 20 down the left column and 02 to 10
                                        // down the right.
                                        case "2":
                                            num[0] = _page_num12[cnt];
                                            num[1] = _page_num02[cnt];
                                            num[2] = _page_num14[cnt];
                                            num[3] = _page_num04[cnt];
                                            num[4] = _page_num16[cnt];
                                            num[5] = _page_num06[cnt];
                                            num[6] = _page_num18[cnt];
                                            num[7] = _page_num08[cnt];
                                            num[8] = _page_num20[cnt];
                                            num[9] = _page_num10[cnt];
                                            break;
                                        // Layout 3: the even tables 02 to 20, row by row, left to
                                        // right.
                                        case "3":
                                            num[0] = _page_num02[cnt];
                                            num[1] = _page_num04[cnt];
                                            num[2] = _page_num06[cnt];
                                            num[3] = _page_num08[cnt];
                                            num[4] = _page_num10[cnt];
                                            num[5] = _page_num12[cnt];
                                            num[6] = _page_num14[cnt];
                                            num[7] = _page_num16[cnt];
                                            num[8] = _page_num18[cnt];
                                            num[9] = _page_num20[cnt];
                                            break;
                                        // Layout 4: 02 to 10 down the left column and 12 to 20
                                        // down the right.
                                        case "4":
                                            num[0] = _page_num02[cnt];
                                            num[1] = _page_num12[cnt];
                                            num[2] = _page_num04[cnt];
                                            num[3] = _page_num14[cnt];
                                            num[4] = _page_num06[cnt];
                                            num[5] = _page_num16[cnt];
                                            num[6] = _page_num08[cnt];
                                            num[7] = _page_num18[cnt];
                                            num[8] = _page_num10[cnt];
                                            num[9] = _page_num20[cnt];
                                            break;
                                    }
                                }
                                else
                                {
                                    // With rotation on, index 270 is read. Layout 1 equals
                                    // rotation-OFF layout 4, and layout 2 equals rotation-OFF
                                    // layout 3.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Layout 1: 02 to 10 down the left column and 12 to 20
                                        // down the right.
                                        case "1":
                                            num[0] = _page_num02[PAGE_ROTATE_REVERSE];
                                            num[1] = _page_num12[PAGE_ROTATE_REVERSE];
                                            num[2] = _page_num04[PAGE_ROTATE_REVERSE];
                                            num[3] = _page_num14[PAGE_ROTATE_REVERSE];
                                            num[4] = _page_num06[PAGE_ROTATE_REVERSE];
                                            num[5] = _page_num16[PAGE_ROTATE_REVERSE];
                                            num[6] = _page_num08[PAGE_ROTATE_REVERSE];
                                            num[7] = _page_num18[PAGE_ROTATE_REVERSE];
                                            num[8] = _page_num10[PAGE_ROTATE_REVERSE];
                                            num[9] = _page_num20[PAGE_ROTATE_REVERSE];
                                            break;
                                        // Layout 2: 02 to 20, row by row, left to right.
                                        case "2":
                                            num[0] = _page_num02[PAGE_ROTATE_REVERSE];
                                            num[1] = _page_num04[PAGE_ROTATE_REVERSE];
                                            num[2] = _page_num06[PAGE_ROTATE_REVERSE];
                                            num[3] = _page_num08[PAGE_ROTATE_REVERSE];
                                            num[4] = _page_num10[PAGE_ROTATE_REVERSE];
                                            num[5] = _page_num12[PAGE_ROTATE_REVERSE];
                                            num[6] = _page_num14[PAGE_ROTATE_REVERSE];
                                            num[7] = _page_num16[PAGE_ROTATE_REVERSE];
                                            num[8] = _page_num18[PAGE_ROTATE_REVERSE];
                                            num[9] = _page_num20[PAGE_ROTATE_REVERSE];
                                            break;
                                        // Layout 3: 10 down to 02 in the left column and 20 down
                                        // to 12 in the right.
                                        case "3":
                                            num[0] = _page_num10[PAGE_ROTATE_REVERSE];
                                            num[1] = _page_num20[PAGE_ROTATE_REVERSE];
                                            num[2] = _page_num08[PAGE_ROTATE_REVERSE];
                                            num[3] = _page_num18[PAGE_ROTATE_REVERSE];
                                            num[4] = _page_num06[PAGE_ROTATE_REVERSE];
                                            num[5] = _page_num16[PAGE_ROTATE_REVERSE];
                                            num[6] = _page_num04[PAGE_ROTATE_REVERSE];
                                            num[7] = _page_num14[PAGE_ROTATE_REVERSE];
                                            num[8] = _page_num02[PAGE_ROTATE_REVERSE];
                                            num[9] = _page_num12[PAGE_ROTATE_REVERSE];
                                            break;
                                        // Layout 4: rows in bottom-up order, each read left to
                                        // right, so row 0 is 18 | 20 and row 4 is 02 | 04.
                                        case "4":
                                            num[0] = _page_num18[PAGE_ROTATE_REVERSE];
                                            num[1] = _page_num20[PAGE_ROTATE_REVERSE];
                                            num[2] = _page_num14[PAGE_ROTATE_REVERSE];
                                            num[3] = _page_num16[PAGE_ROTATE_REVERSE];
                                            num[4] = _page_num10[PAGE_ROTATE_REVERSE];
                                            num[5] = _page_num12[PAGE_ROTATE_REVERSE];
                                            num[6] = _page_num06[PAGE_ROTATE_REVERSE];
                                            num[7] = _page_num08[PAGE_ROTATE_REVERSE];
                                            num[8] = _page_num02[PAGE_ROTATE_REVERSE];
                                            num[9] = _page_num04[PAGE_ROTATE_REVERSE];
                                            break;
                                    }
                                }
                                break;
                            case "3":
                                // Template "3" repeats the page orders of template "2" exactly.
                                // Only the index differs: 180 with rotation OFF and 90 with
                                // rotation on.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            num[0] = _page_num04[PAGE_ROTATE_BACKWARD];
                                            num[1] = _page_num02[PAGE_ROTATE_BACKWARD];
                                            num[2] = _page_num08[PAGE_ROTATE_BACKWARD];
                                            num[3] = _page_num06[PAGE_ROTATE_BACKWARD];
                                            num[4] = _page_num12[PAGE_ROTATE_BACKWARD];
                                            num[5] = _page_num10[PAGE_ROTATE_BACKWARD];
                                            num[6] = _page_num16[PAGE_ROTATE_BACKWARD];
                                            num[7] = _page_num14[PAGE_ROTATE_BACKWARD];
                                            num[8] = _page_num20[PAGE_ROTATE_BACKWARD];
                                            num[9] = _page_num18[PAGE_ROTATE_BACKWARD];
                                            break;
                                        case "2":
                                            num[0] = _page_num12[PAGE_ROTATE_BACKWARD];
                                            num[1] = _page_num02[PAGE_ROTATE_BACKWARD];
                                            num[2] = _page_num14[PAGE_ROTATE_BACKWARD];
                                            num[3] = _page_num04[PAGE_ROTATE_BACKWARD];
                                            num[4] = _page_num16[PAGE_ROTATE_BACKWARD];
                                            num[5] = _page_num06[PAGE_ROTATE_BACKWARD];
                                            num[6] = _page_num18[PAGE_ROTATE_BACKWARD];
                                            num[7] = _page_num08[PAGE_ROTATE_BACKWARD];
                                            num[8] = _page_num20[PAGE_ROTATE_BACKWARD];
                                            num[9] = _page_num10[PAGE_ROTATE_BACKWARD];
                                            break;
                                        case "3":
                                            num[0] = _page_num02[PAGE_ROTATE_BACKWARD];
                                            num[1] = _page_num04[PAGE_ROTATE_BACKWARD];
                                            num[2] = _page_num06[PAGE_ROTATE_BACKWARD];
                                            num[3] = _page_num08[PAGE_ROTATE_BACKWARD];
                                            num[4] = _page_num10[PAGE_ROTATE_BACKWARD];
                                            num[5] = _page_num12[PAGE_ROTATE_BACKWARD];
                                            num[6] = _page_num14[PAGE_ROTATE_BACKWARD];
                                            num[7] = _page_num16[PAGE_ROTATE_BACKWARD];
                                            num[8] = _page_num18[PAGE_ROTATE_BACKWARD];
                                            num[9] = _page_num20[PAGE_ROTATE_BACKWARD];
                                            break;
                                        case "4":
                                            num[0] = _page_num02[PAGE_ROTATE_BACKWARD];
                                            num[1] = _page_num12[PAGE_ROTATE_BACKWARD];
                                            num[2] = _page_num04[PAGE_ROTATE_BACKWARD];
                                            num[3] = _page_num14[PAGE_ROTATE_BACKWARD];
                                            num[4] = _page_num06[PAGE_ROTATE_BACKWARD];
                                            num[5] = _page_num16[PAGE_ROTATE_BACKWARD];
                                            num[6] = _page_num08[PAGE_ROTATE_BACKWARD];
                                            num[7] = _page_num18[PAGE_ROTATE_BACKWARD];
                                            num[8] = _page_num10[PAGE_ROTATE_BACKWARD];
                                            num[9] = _page_num20[PAGE_ROTATE_BACKWARD];
                                            break;
                                    }
                                }
                                else
                                {
                                    // With rotation on, index 90 is read, using the same four
                                    // orders as template "2" with rotation on.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            num[0] = _page_num02[PAGE_ROTATE_NORMAL];
                                            num[1] = _page_num12[PAGE_ROTATE_NORMAL];
                                            num[2] = _page_num04[PAGE_ROTATE_NORMAL];
                                            num[3] = _page_num14[PAGE_ROTATE_NORMAL];
                                            num[4] = _page_num06[PAGE_ROTATE_NORMAL];
                                            num[5] = _page_num16[PAGE_ROTATE_NORMAL];
                                            num[6] = _page_num08[PAGE_ROTATE_NORMAL];
                                            num[7] = _page_num18[PAGE_ROTATE_NORMAL];
                                            num[8] = _page_num10[PAGE_ROTATE_NORMAL];
                                            num[9] = _page_num20[PAGE_ROTATE_NORMAL];
                                            break;
                                        case "2":
                                            num[0] = _page_num02[PAGE_ROTATE_NORMAL];
                                            num[1] = _page_num04[PAGE_ROTATE_NORMAL];
                                            num[2] = _page_num06[PAGE_ROTATE_NORMAL];
                                            num[3] = _page_num08[PAGE_ROTATE_NORMAL];
                                            num[4] = _page_num10[PAGE_ROTATE_NORMAL];
                                            num[5] = _page_num12[PAGE_ROTATE_NORMAL];
                                            num[6] = _page_num14[PAGE_ROTATE_NORMAL];
                                            num[7] = _page_num16[PAGE_ROTATE_NORMAL];
                                            num[8] = _page_num18[PAGE_ROTATE_NORMAL];
                                            num[9] = _page_num20[PAGE_ROTATE_NORMAL];
                                            break;
                                        case "3":
                                            num[0] = _page_num10[PAGE_ROTATE_NORMAL];
                                            num[1] = _page_num20[PAGE_ROTATE_NORMAL];
                                            num[2] = _page_num08[PAGE_ROTATE_NORMAL];
                                            num[3] = _page_num18[PAGE_ROTATE_NORMAL];
                                            num[4] = _page_num06[PAGE_ROTATE_NORMAL];
                                            num[5] = _page_num16[PAGE_ROTATE_NORMAL];
                                            num[6] = _page_num04[PAGE_ROTATE_NORMAL];
                                            num[7] = _page_num14[PAGE_ROTATE_NORMAL];
                                            num[8] = _page_num02[PAGE_ROTATE_NORMAL];
                                            num[9] = _page_num12[PAGE_ROTATE_NORMAL];
                                            break;
                                        case "4":
                                            num[0] = _page_num18[PAGE_ROTATE_NORMAL];
                                            num[1] = _page_num20[PAGE_ROTATE_NORMAL];
                                            num[2] = _page_num14[PAGE_ROTATE_NORMAL];
                                            num[3] = _page_num16[PAGE_ROTATE_NORMAL];
                                            num[4] = _page_num10[PAGE_ROTATE_NORMAL];
                                            num[5] = _page_num12[PAGE_ROTATE_NORMAL];
                                            num[6] = _page_num06[PAGE_ROTATE_NORMAL];
                                            num[7] = _page_num08[PAGE_ROTATE_NORMAL];
                                            num[8] = _page_num02[PAGE_ROTATE_NORMAL];
                                            num[9] = _page_num04[PAGE_ROTATE_NORMAL];
                                            break;
                                    }
                                }
                                break;
                        }
                        break;
                    case "7":
                        // On side 2, binding type "7" ignores NupLayout and has no template "0"
                        // case. Template "1" gives the orders of binding type "6" template "2"
                        // with layout 1, at element 0 (rotation OFF) or 270 (on). Template "2"
                        // uses the same orders, read at 180 or 90.
                        switch (Get<string>("Templates"))
                        {
                            case "1":
                                // With rotation OFF, the even tables are read row by row with each
                                // row reversed, so row 0 is 04 | 02.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    num[0] = _page_num04[cnt];
                                    num[1] = _page_num02[cnt];
                                    num[2] = _page_num08[cnt];
                                    num[3] = _page_num06[cnt];
                                    num[4] = _page_num12[cnt];
                                    num[5] = _page_num10[cnt];
                                    num[6] = _page_num16[cnt];
                                    num[7] = _page_num14[cnt];
                                    num[8] = _page_num20[cnt];
                                    num[9] = _page_num18[cnt];
                                }
                                else
                                {
                                    // With rotation on, index 270 is read: 02 to 10 down the left
                                    // column and 12 to 20 down the right.
                                    num[0] = _page_num02[PAGE_ROTATE_REVERSE];
                                    num[1] = _page_num12[PAGE_ROTATE_REVERSE];
                                    num[2] = _page_num04[PAGE_ROTATE_REVERSE];
                                    num[3] = _page_num14[PAGE_ROTATE_REVERSE];
                                    num[4] = _page_num06[PAGE_ROTATE_REVERSE];
                                    num[5] = _page_num16[PAGE_ROTATE_REVERSE];
                                    num[6] = _page_num08[PAGE_ROTATE_REVERSE];
                                    num[7] = _page_num18[PAGE_ROTATE_REVERSE];
                                    num[8] = _page_num10[PAGE_ROTATE_REVERSE];
                                    num[9] = _page_num20[PAGE_ROTATE_REVERSE];
                                }
                                break;
                            case "2":
                                // Template "2" uses the same two orders as template "1", read at
                                // index 180 when rotation is OFF and 90 otherwise.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    num[0] = _page_num04[PAGE_ROTATE_BACKWARD];
                                    num[1] = _page_num02[PAGE_ROTATE_BACKWARD];
                                    num[2] = _page_num08[PAGE_ROTATE_BACKWARD];
                                    num[3] = _page_num06[PAGE_ROTATE_BACKWARD];
                                    num[4] = _page_num12[PAGE_ROTATE_BACKWARD];
                                    num[5] = _page_num10[PAGE_ROTATE_BACKWARD];
                                    num[6] = _page_num16[PAGE_ROTATE_BACKWARD];
                                    num[7] = _page_num14[PAGE_ROTATE_BACKWARD];
                                    num[8] = _page_num20[PAGE_ROTATE_BACKWARD];
                                    num[9] = _page_num18[PAGE_ROTATE_BACKWARD];
                                }
                                else
                                {
                                    num[0] = _page_num02[PAGE_ROTATE_NORMAL];
                                    num[1] = _page_num12[PAGE_ROTATE_NORMAL];
                                    num[2] = _page_num04[PAGE_ROTATE_NORMAL];
                                    num[3] = _page_num14[PAGE_ROTATE_NORMAL];
                                    num[4] = _page_num06[PAGE_ROTATE_NORMAL];
                                    num[5] = _page_num16[PAGE_ROTATE_NORMAL];
                                    num[6] = _page_num08[PAGE_ROTATE_NORMAL];
                                    num[7] = _page_num18[PAGE_ROTATE_NORMAL];
                                    num[8] = _page_num10[PAGE_ROTATE_NORMAL];
                                    num[9] = _page_num20[PAGE_ROTATE_NORMAL];
                                }
                                break;
                        }
                        break;
                }
            }

            // Reached only for side 2. Copies all 25 slots into the side 2 preview arrays, which
            // must hold at least 25 elements.
            for (int i = 0; i < 25; i++)
            {
                // Orientation and positions are computed before the side split, so they are
                // identical for both sides; only labels and marks differ.
                _Preview_Side2_Number[i] = num[i];
                _Preview_Side2_Page[i] = orient[i];
                _Preview_Side2_Page_Left[i] = left[i];
                _Preview_Side2_Page_Top[i] = top[i];
            }
        }
    }
}
