/*
 * Fills the preview for one side of a sheet laid out as 15 page slots, 3 across and 5 down.
 * PageView_3x5 first stores the grid size in the shared _SheetNum_X and _SheetNum_Y fields. It
 * gives every slot one common orientation and a fixed position in millimetres, and passes the grid
 * size to SetPageMark, SetBackMark and SetBackSignature. It then picks a page-number label for
 * each slot through nested switches on the bind/fold type, the template, the finished rotation and
 * the n-up layout, taking each label from one of the _page_numNN lookups at key 0, 90, 180 or 270.
 * Last, it copies its local arrays into either the _Preview_Side1_ or the _Preview_Side2_ fields,
 * so each call rewrites one side only.
 */
using System;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        /// <summary>
        /// Recomputes the preview for one side. nSide equal to 1 writes the Side1 fields; any other
        /// value, including 0 or 2, writes the Side2 fields. Every setting is read through this.Get
        /// with a string key at the time of the call, so the result reflects only the current
        /// values and the method must run again after any of them change. Nothing is returned: the
        /// effect is the updated preview fields, plus whatever the three Set... calls do with the
        /// grid size.
        /// </summary>
        private void PageView_3x5(int nSide)
        {
            // _Number holds one label per slot. Slots are numbered row by row, so slot s sits in
            // row s / 3 and column s % 3. The arrays have 25 entries although only 15 slots are
            // ever filled, and the copy loops at the end move all 25, so each preview array must
            // hold at least 25 entries. Any slot that no branch below assigns keeps the empty
            // string, and that is the result for every combination the switches do not list.
            string[] _Number = new string[25];
            // _Page gets the same orientation string for slots 0 to 14; slots 15 to 24 stay empty.
            string[] _Page = new string[25];
            // _Page_Left and _Page_Top hold the slot origins. The inline comments in the placement
            // loop give their unit as millimetres.
            double[] _Page_Left = new double[25];
            double[] _Page_Top = new double[25];
            // Holds one orientation shared by all fifteen slots, since the loop below never varies
            // it per slot.
            string _page_orient0 = "";
            // _Side1 is only the start index of the placement loop, not a side number; the side
            // comes from nSide.
            const int _Side1 = 0;
            // The four _Book_ constants are the keys used to pick an entry from each _page_numNN
            // lookup: 0, 90, 180 and 270. Which key a branch uses depends on the side, the
            // template and whether FinishedRotate is OBREFEN_0. For example, the front of bind
            // type 4 uses key 0 when unrotated and key 90 otherwise, while the back of the same
            // type uses 0, 270, 180 or 90 depending on the template.
            const int _Book_Normal = 0;
            const int _Book_Tumble = 90;
            const int _Book_Normal_Tumble = 180;
            const int _Book_Normal_Tumble2 = 270;

            // These are fields, not locals. They must be set before the placement loop bound and
            // the three Set... calls read them, and they keep the values 3 and 5 after the method
            // returns for any other member that reads them.
            _SheetNum_X = 3;
            _SheetNum_Y = 5;
                // Resets all 25 entries. A new string array already holds nulls and a new double
                // array already holds zeros, so the useful effect here is turning the nulls into
                // empty strings. That empty string is the label every slot keeps when no branch
                // below writes it, and it is what gets copied into the preview fields.
                for( int i = 0; i < 25; i ++ ){
                    _Number[i] = "";
                    _Page[i] = "";
                    _Page_Left[i] = 0;
                    _Page_Top[i] = 0;
                }
            // The orientation depends on two settings together. _page_orient[0] is used when
            // FinishSheetDirection is OBREFEN_1 and FinishedRotate is OBREFEN_0, and also when
            // neither holds. _page_orient[1] is used when exactly one of them holds. For example,
            // direction OBREFEN_1 with a non-zero rotation gives [1], and any other direction with
            // that same rotation gives [0].
            if (this.Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    // Direction OBREFEN_1 with rotation OBREFEN_0: entry 0.
                    _page_orient0 = _page_orient[0];
                }
                else
                {
                    // Direction OBREFEN_1 with any other rotation value: entry 1.
                    _page_orient0 = _page_orient[1];
                }
            }
            else
            {
                // The direction is anything other than OBREFEN_1, so the two entries swap relative
                // to the branch above.
                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    // Other direction with rotation OBREFEN_0: entry 1.
                    _page_orient0 = _page_orient[1];
                }
                else
                {
                    // Other direction with any other rotation: entry 0, the same as OBREFEN_1 with
                    // OBREFEN_0.
                    _page_orient0 = _page_orient[0];
                }
            }
            // Places the 15 slots on a 40 mm pitch, starting 69 mm from the left and 29 mm from
            // the top. Slot 7, for example, is column 7 % 3 = 1 and row 7 / 3 = 2, so Left = 69 +
            // 40 = 109 and Top = 29 + 80 = 109. Slot 14 gives Left 149 and Top 189. Slots 15 to 24
            // stay at 0 from the reset loop. The bound comes from the grid fields, so changing
            // them changes how many slots are placed, but the 3 and 40 in the formulas do not
            // follow them.
            for( int i = _Side1; i < _SheetNum_X * _SheetNum_Y; i ++ ){
                _Page[i] = _page_orient0;
                // % and * bind tighter than +, so this reads 69 + (i % 3) * 40. The column steps
                // 0, 1, 2 give 69, 109 and 149.
                _Page_Left[i] = 69 + i % 3 * 40;  /*Left:69mm  W:40mm*/
                // i / 3 is integer division, giving rows 0 to 4 for slots 0 to 14, so the tops are
                // 29, 69, 109, 149 and 189.
                _Page_Top[i] = 29 + i / 3 * 40;  /*Top:29mm  H:40mm*/
            }
            // Receives the side and the grid size. It runs before the label switches and gets no
            // labels, since _Number is local to this method.
            SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);
            // With BackMark off, the call still happens, but with a 0 by 0 grid instead of being
            // skipped. With it on, the 3 by 5 grid is passed. These calls take no side argument,
            // so they run the same way whether the front or the back is being built.
            if (!this.Get<bool>("BackMark"))
            {
                SetBackMark(0, 0);
            }
            else
            {
                SetBackMark(_SheetNum_X, _SheetNum_Y);
            }
            // BackSignature follows the same pattern as BackMark: zero counts when off, the sheet
            // grid when on.
            if (!this.Get<bool>("BackSignature"))
            {
                SetBackSignature(0, 0);
            }
            else
            {
                SetBackSignature(_SheetNum_X, _SheetNum_Y);
            }
            // Front side. From here to the copy loop, only _Number and the Side1 colour patch and
            // job info fields change. Positions and orientation were already fixed above and are
            // the same for both sides.
            if (nSide == 1)
            {
                // These are the defaults for every bind type: entry 0 of _ColorPatch and _JobInfo.
                // Only bind type 4 with template 0 below replaces them from the
                // ImpositionColorPatch and ImpositionJobInformation flags, so on the front those
                // flags have no effect for bind types 5, 6 and 7.
                _Preview_Side1_ColorPatch = _ColorPatch[0];
                _Preview_Side1_JobInfo = _JobInfo[0];
                // BindFoldPrintType is compared as a string. Values other than 4, 5, 6 and 7 match
                // no case, which leaves every label empty while positions and orientation are
                // still copied into the preview.
                switch (this.Get<string>("BindFoldPrintType"))
                {
                    // Type 4 puts one label on all fifteen slots. Only the colour patch, the job
                    // info and the lookup key vary, and NupLayout is not read.
                    case "4":
                        // Equals is called on the returned string, so Templates must not be null
                        // on this path. The other branches compare it through switch, which
                        // accepts null and simply matches no case.
                        if (this.Get<string>("Templates").Equals("0"))
                        {
                            // Template 0 lets the flag decide: entry 1 when ImpositionColorPatch
                            // is set, entry 0 when it is clear.
                            if (!this.Get<bool>("ImpositionColorPatch"))
                            {
                                _Preview_Side1_ColorPatch = _ColorPatch[0];
                            }
                            else
                            {
                                _Preview_Side1_ColorPatch = _ColorPatch[1];
                            }
                            // The job info uses the same rule with ImpositionJobInformation.
                            if (!this.Get<bool>("ImpositionJobInformation"))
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
                            // Any template other than 0 forces entry 0 for both fields, whatever
                            // the flags say. This repeats the defaults set before the switch.
                            _Preview_Side1_ColorPatch = _ColorPatch[0];
                            _Preview_Side1_JobInfo = _JobInfo[0];
                        }
                        // Both sides are cast to int before comparing. That gives the same outcome
                        // as the direct enum comparison used elsewhere in this method.
                        if ((int)this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == (int)CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                        {
                            // Unrotated: every slot gets the _page_num01 entry at key 0.
                            for (int i = 0; i < 15; i++)
                            {
                                _Number[i] = _page_num01[_Book_Normal];
                            }
                        }
                        else
                        {
                            // Any other rotation value: every slot gets the _page_num01 entry at
                            // key 90. Unlike the type 6 and 7 branches, the slot order does not
                            // change here, because all labels are equal.
                            for (int i = 0; i < 15; i++)
                            {
                                _Number[i] = _page_num01[_Book_Tumble];
                            }
                        }
                        break;
                    // Type 5 repeats one pattern per row. It ignores FinishedRotate and NupLayout
                    // and always uses key 0.
                    case "5":
                        // Only templates 1 and 3 are handled; any other template leaves all
                        // fifteen labels empty.
                        switch (this.Get<string>("Templates"))
                        {
                            case "1":
                                // i runs over the five rows, and i * 3 is the first slot of row i.
                                // Template 1 gives every row the labels _page_num03, _page_num06
                                // and _page_num01 from left to right, so slot 7 (row 2, column 1)
                                // gets _page_num06 and slot 12 (row 4, column 0) gets _page_num03.
                                for (int i = 0; i < 5; i++)
                                {
                                    _Number[i * 3] = _page_num03[_Book_Normal];
                                    _Number[i * 3 + 1] = _page_num06[_Book_Normal];
                                    _Number[i * 3 + 2] = _page_num01[_Book_Normal];
                                }
                                break;
                            case "3":
                                for (int i = 0; i < 5; i++)
                                {
                                    // Template 3 differs from template 1 only in the left column,
                                    // which takes _page_num05 instead of _page_num03.
                                    _Number[i * 3] = _page_num05[_Book_Normal];
                                    _Number[i * 3 + 1] = _page_num06[_Book_Normal];
                                    _Number[i * 3 + 2] = _page_num01[_Book_Normal];
                                }
                                break;
                        }
                        break;
                    // Type 6 first builds a 15-entry work list, _page_num_wk, and then the
                    // NupLayout switch maps list positions to slots. Templates 0 and 1 share a
                    // list of _page_num01 to _page_num15. Templates 2 and 3 share a list of the
                    // odd lookups _page_num01 to _page_num29.
                    case "6":
                        switch (this.Get<string>("Templates"))
                        {
                            case "0":
                            case "1":
                                // Key 0 is used for every lookup when FinishedRotate is OBREFEN_0;
                                // the else branch reads the same lookups at key 90.
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // wk[k] is _page_num(k + 1) at key 0, so wk[0] is _page_num01
                                    // and wk[14] is _page_num15. The list is built fresh on each
                                    // call, so it always reflects the current lookup contents.
                                    string[] _page_num_wk = new string[15] { 
                                        _page_num01[_Book_Normal], 
                                        _page_num02[_Book_Normal], 
                                        _page_num03[_Book_Normal], 
                                        _page_num04[_Book_Normal], 
                                        _page_num05[_Book_Normal], 
                                        _page_num06[_Book_Normal], 
                                        _page_num07[_Book_Normal], 
                                        _page_num08[_Book_Normal], 
                                        _page_num09[_Book_Normal], 
                                        _page_num10[_Book_Normal], 
                                        _page_num11[_Book_Normal], 
                                        _page_num12[_Book_Normal], 
                                        _page_num13[_Book_Normal], 
                                        _page_num14[_Book_Normal], 
                                        _page_num15[_Book_Normal] 
                                    };
                                    // NupLayout is cast to its int value and turned into a string,
                                    // so the case labels 1 to 4 match the numeric values of the
                                    // enum members. Any other value matches nothing, and the
                                    // labels stay empty. Each case is a fixed permutation of the
                                    // fifteen list entries over the fifteen slots; nothing is
                                    // repeated or dropped.
                                    switch (((int)this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                            // Layout 1 copies straight across: slot s gets wk[s],
                                            // so the list runs left to right, then top to bottom.
                                            // Slot 5 gets _page_num06.
                                            for (int i = 0; i < 15; i++)
                                            {
                                                _Number[i] = _page_num_wk[i];
                                            }
                                            break;
                                        case "2":
                                            // Layout 2 fills down the columns: slot (row r, column
                                            // i) gets wk[5 * i + r]. Column 0 holds _page_num01 to
                                            // _page_num05 from top to bottom, and column 2 holds
                                            // _page_num11 to _page_num15. Slot 4 (row 1, column 1)
                                            // gets wk[6], which is _page_num07.
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[i * 5 + 0];
                                                _Number[i + 3] = _page_num_wk[i * 5 + 1];
                                                _Number[i + 6] = _page_num_wk[i * 5 + 2];
                                                _Number[i + 9] = _page_num_wk[i * 5 + 3];
                                                _Number[i + 12] = _page_num_wk[i * 5 + 4];
                                            }
                                            break;
                                        case "3":
                                            // Layout 3 keeps the row order but mirrors each row:
                                            // slot (r, i) gets wk[3 * r + 2 - i]. Row 0 reads
                                            // _page_num03, _page_num02, _page_num01 from left to
                                            // right. Slot 5 (row 1, column 2) gets wk[3], which is
                                            // _page_num04.
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[-i * 1 + 2];
                                                _Number[i + 3] = _page_num_wk[-i * 1 + (2 + 3)];
                                                _Number[i + 6] = _page_num_wk[-i * 1 + (2 + 6)];
                                                _Number[i + 9] = _page_num_wk[-i * 1 + (2 + 9)];
                                                _Number[i + 12] = _page_num_wk[-i * 1 + (2 + 12)];
                                            }
                                            break;
                                        case "4":
                                            // Layout 4 fills down the columns starting at the
                                            // right: slot (r, i) gets wk[10 - 5 * i + r]. Column 2
                                            // holds wk[0] to wk[4], and column 0 holds wk[10] to
                                            // wk[14]. Slot 0 gets _page_num11, and slot 14 (row 4,
                                            // column 2) gets wk[4], which is _page_num05. The
                                            // written form -i * 5 + (2 + 8) is just 10 - 5 * i.
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[-i * 5 + (2 + 8)];
                                                _Number[i + 3] = _page_num_wk[-i * 5 + (2 + 9)];
                                                _Number[i + 6] = _page_num_wk[-i * 5 + (2 + 10)];
                                                _Number[i + 9] = _page_num_wk[-i * 5 + (2 + 11)];
                                                _Number[i + 12] = _page_num_wk[-i * 5 + (2 + 12)];
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated case: the same fifteen lookups, now at key 90. The
                                    // four layout values select different permutations here than
                                    // in the unrotated branch.
                                    string[] _page_num_wk = new string[15] { 
                                        _page_num01[_Book_Tumble], 
                                        _page_num02[_Book_Tumble], 
                                        _page_num03[_Book_Tumble], 
                                        _page_num04[_Book_Tumble], 
                                        _page_num05[_Book_Tumble], 
                                        _page_num06[_Book_Tumble], 
                                        _page_num07[_Book_Tumble], 
                                        _page_num08[_Book_Tumble], 
                                        _page_num09[_Book_Tumble], 
                                        _page_num10[_Book_Tumble], 
                                        _page_num11[_Book_Tumble], 
                                        _page_num12[_Book_Tumble], 
                                        _page_num13[_Book_Tumble], 
                                        _page_num14[_Book_Tumble], 
                                        _page_num15[_Book_Tumble] 
                                    };
                                    switch (((int)this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Rotated layout 1 uses the right-to-left column order
                                        // that unrotated layout 4 uses. Slot 0 gets wk[10],
                                        // _page_num11, and slot 12 (row 4, column 0) gets wk[14],
                                        // _page_num15.
                                        case "1":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[-i * 5 + (2 + 8)];
                                                _Number[i + 3] = _page_num_wk[-i * 5 + (2 + 9)];
                                                _Number[i + 6] = _page_num_wk[-i * 5 + (2 + 10)];
                                                _Number[i + 9] = _page_num_wk[-i * 5 + (2 + 11)];
                                                _Number[i + 12] = _page_num_wk[-i * 5 + (2 + 12)];
                                            }
                                            break;
                                        case "2":
                                            // Rotated layout 2 uses the mirrored-row order of
                                            // unrotated layout 3. Slot 0 gets wk[2], _page_num03,
                                            // and slot 2 gets wk[0], _page_num01.
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[-i * 1 + 2];
                                                _Number[i + 3] = _page_num_wk[-i * 1 + (2 + 3)];
                                                _Number[i + 6] = _page_num_wk[-i * 1 + (2 + 6)];
                                                _Number[i + 9] = _page_num_wk[-i * 1 + (2 + 9)];
                                                _Number[i + 12] = _page_num_wk[-i * 1 + (2 + 12)];
                                            }
                                            break;
                                        case "3":
                                            // Rotated layout 3 fills the columns from the right,
                                            // bottom to top: slot (r, i) gets wk[14 - 5 * i - r].
                                            // This is unrotated layout 2 turned half a turn. Slot
                                            // 0 gets wk[14], _page_num15, and slot 14 (row 4,
                                            // column 2) gets wk[14 - 10 - 4] = wk[0], _page_num01.
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[-i * 5 + (2 + 12)];
                                                _Number[i + 3] = _page_num_wk[-i * 5 + (2 + 11)];
                                                _Number[i + 6] = _page_num_wk[-i * 5 + (2 + 10)];
                                                _Number[i + 9] = _page_num_wk[-i * 5 + (2 + 9)];
                                                _Number[i + 12] = _page_num_wk[-i * 5 + (2 + 8)];
                                            }
                                            break;
                                        case "4":
                                            // Rotated layout 4 reverses the whole list: slot (r,
                                            // i) gets wk[14 - 3 * r - i], so slot s gets wk[14 -
                                            // s]. Slot 0 gets _page_num15 and slot 14 gets
                                            // _page_num01, which is unrotated layout 1 turned half
                                            // a turn.
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[-i * 1 + (2 + 12)];
                                                _Number[i + 3] = _page_num_wk[-i * 1 + (2 + 9)];
                                                _Number[i + 6] = _page_num_wk[-i * 1 + (2 + 6)];
                                                _Number[i + 9] = _page_num_wk[-i * 1 + (2 + 3)];
                                                _Number[i + 12] = _page_num_wk[-i * 1 + 2];
                                            }
                                            break;
                                    }
                                }
                                break;
                            case "2":
                            case "3":
                                // Templates 2 and 3 take every other lookup, so wk[k] is the
                                // odd-numbered _page_num(2k + 1): wk[0] is _page_num01, wk[7] is
                                // _page_num15 and wk[14] is _page_num29. The even lookups are left
                                // to the back side.
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Key 0 here; the else branch reads the same odd lookups at
                                    // key 90.
                                    string[] _page_num_wk = new string[15] { 
                                        _page_num01[_Book_Normal], 
                                        _page_num03[_Book_Normal], 
                                        _page_num05[_Book_Normal], 
                                        _page_num07[_Book_Normal], 
                                        _page_num09[_Book_Normal], 
                                        _page_num11[_Book_Normal], 
                                        _page_num13[_Book_Normal], 
                                        _page_num15[_Book_Normal], 
                                        _page_num17[_Book_Normal], 
                                        _page_num19[_Book_Normal], 
                                        _page_num21[_Book_Normal], 
                                        _page_num23[_Book_Normal], 
                                        _page_num25[_Book_Normal], 
                                        _page_num27[_Book_Normal], 
                                        _page_num29[_Book_Normal] 
                                    };
                                    switch (((int)this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Layout 1 is written one row at a time but is still the
                                        // identity: slot s gets wk[s]. Slot 5 gets wk[5], which
                                        // here is _page_num11.
                                        case "1":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[i + 0];
                                                _Number[i + 3] = _page_num_wk[i + 3];
                                                _Number[i + 6] = _page_num_wk[i + 6];
                                                _Number[i + 9] = _page_num_wk[i + 9];
                                                _Number[i + 12] = _page_num_wk[i + 12];
                                            }
                                            break;
                                        // Column-major, as for templates 0 and 1. Slot 4 (row 1,
                                        // column 1) gets wk[6], which in this list is _page_num13.
                                        case "2":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[i * 5 + 0];
                                                _Number[i + 3] = _page_num_wk[i * 5 + 1];
                                                _Number[i + 6] = _page_num_wk[i * 5 + 2];
                                                _Number[i + 9] = _page_num_wk[i * 5 + 3];
                                                _Number[i + 12] = _page_num_wk[i * 5 + 4];
                                            }
                                            break;
                                        // Mirrored rows. Slot 0 gets wk[2], _page_num05, and slot
                                        // 2 gets wk[0], _page_num01.
                                        case "3":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[-i * 1 + 2];
                                                _Number[i + 3] = _page_num_wk[-i * 1 + (2 + 3)];
                                                _Number[i + 6] = _page_num_wk[-i * 1 + (2 + 6)];
                                                _Number[i + 9] = _page_num_wk[-i * 1 + (2 + 9)];
                                                _Number[i + 12] = _page_num_wk[-i * 1 + (2 + 12)];
                                            }
                                            break;
                                        // Right-to-left columns. Slot 0 gets wk[10], _page_num21,
                                        // and slot 14 gets wk[4], _page_num09.
                                        case "4":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[-i * 5 + (2 + 8)];
                                                _Number[i + 3] = _page_num_wk[-i * 5 + (2 + 9)];
                                                _Number[i + 6] = _page_num_wk[-i * 5 + (2 + 10)];
                                                _Number[i + 9] = _page_num_wk[-i * 5 + (2 + 11)];
                                                _Number[i + 12] = _page_num_wk[-i * 5 + (2 + 12)];
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated odd list at key 90. The four layouts below repeat
                                    // the permutations of the rotated branch for templates 0 and
                                    // 1, only over the odd lookups.
                                    string[] _page_num_wk = new string[15] { 
                                            _page_num01[_Book_Tumble], 
                                            _page_num03[_Book_Tumble], 
                                            _page_num05[_Book_Tumble], 
                                            _page_num07[_Book_Tumble], 
                                            _page_num09[_Book_Tumble], 
                                            _page_num11[_Book_Tumble], 
                                            _page_num13[_Book_Tumble], 
                                            _page_num15[_Book_Tumble], 
                                            _page_num17[_Book_Tumble], 
                                            _page_num19[_Book_Tumble], 
                                            _page_num21[_Book_Tumble], 
                                            _page_num23[_Book_Tumble], 
                                            _page_num25[_Book_Tumble], 
                                            _page_num27[_Book_Tumble], 
                                            _page_num29[_Book_Tumble] 
                                    };
                                    switch (((int)this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Right-to-left columns. Slot 12 (row 4, column 0) gets
                                        // wk[14], _page_num29.
                                        case "1":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[-i * 5 + (2 + 8)];
                                                _Number[i + 3] = _page_num_wk[-i * 5 + (2 + 9)];
                                                _Number[i + 6] = _page_num_wk[-i * 5 + (2 + 10)];
                                                _Number[i + 9] = _page_num_wk[-i * 5 + (2 + 11)];
                                                _Number[i + 12] = _page_num_wk[-i * 5 + (2 + 12)];
                                            }
                                            break;
                                        // Mirrored rows. Slot 3 (row 1, column 0) gets wk[5],
                                        // _page_num11.
                                        case "2":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[-i * 1 + 2];
                                                _Number[i + 3] = _page_num_wk[-i * 1 + (2 + 3)];
                                                _Number[i + 6] = _page_num_wk[-i * 1 + (2 + 6)];
                                                _Number[i + 9] = _page_num_wk[-i * 1 + (2 + 9)];
                                                _Number[i + 12] = _page_num_wk[-i * 1 + (2 + 12)];
                                            }
                                            break;
                                        // Columns from the right, bottom to top. Slot 0 gets
                                        // wk[14], _page_num29, and slot 2 gets wk[4], _page_num09.
                                        case "3":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[-i * 5 + (2 + 12)];
                                                _Number[i + 3] = _page_num_wk[-i * 5 + (2 + 11)];
                                                _Number[i + 6] = _page_num_wk[-i * 5 + (2 + 10)];
                                                _Number[i + 9] = _page_num_wk[-i * 5 + (2 + 9)];
                                                _Number[i + 12] = _page_num_wk[-i * 5 + (2 + 8)];
                                            }
                                            break;
                                        // Full reversal. Slot 0 gets wk[14], _page_num29, and slot
                                        // 14 gets wk[0], _page_num01.
                                        case "4":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[-i * 1 + (2 + 12)];
                                                _Number[i + 3] = _page_num_wk[-i * 1 + (2 + 9)];
                                                _Number[i + 6] = _page_num_wk[-i * 1 + (2 + 6)];
                                                _Number[i + 9] = _page_num_wk[-i * 1 + (2 + 3)];
                                                _Number[i + 12] = _page_num_wk[-i * 1 + 2];
                                            }
                                            break;
                                    }
                                }
                                break;
                        }
                        break;
                    // Type 7 has no NupLayout switch. The unrotated branch always uses reading
                    // order, and the rotated branch always uses right-to-left columns. Template 0
                    // uses _page_num01 to _page_num15, and templates 1 and 2 use the odd lookups
                    // _page_num01 to _page_num29. Template 3 and any other value leave the labels
                    // empty.
                    case "7":
                        switch (this.Get<string>("Templates"))
                        {
                            case "0":
                                // Key 0 when FinishedRotate is OBREFEN_0, key 90 otherwise.
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    string[] _page_num_wk = new string[15] { 
                                        _page_num01[_Book_Normal], 
                                        _page_num02[_Book_Normal], 
                                        _page_num03[_Book_Normal], 
                                        _page_num04[_Book_Normal], 
                                        _page_num05[_Book_Normal], 
                                        _page_num06[_Book_Normal], 
                                        _page_num07[_Book_Normal], 
                                        _page_num08[_Book_Normal], 
                                        _page_num09[_Book_Normal], 
                                        _page_num10[_Book_Normal], 
                                        _page_num11[_Book_Normal], 
                                        _page_num12[_Book_Normal], 
                                        _page_num13[_Book_Normal], 
                                        _page_num14[_Book_Normal], 
                                        _page_num15[_Book_Normal] 
                                    };
                                    // Slot s gets wk[s], that is _page_num(s + 1) at key 0.
                                    for (int i = 0; i < 15; i++)
                                    {
                                        _Number[i] = _page_num_wk[i];
                                    }
                                }
                                else
                                {
                                    string[] _page_num_wk = new string[15] { 
                                        _page_num01[_Book_Tumble], 
                                        _page_num02[_Book_Tumble], 
                                        _page_num03[_Book_Tumble], 
                                        _page_num04[_Book_Tumble], 
                                        _page_num05[_Book_Tumble], 
                                        _page_num06[_Book_Tumble], 
                                        _page_num07[_Book_Tumble], 
                                        _page_num08[_Book_Tumble], 
                                        _page_num09[_Book_Tumble], 
                                        _page_num10[_Book_Tumble], 
                                        _page_num11[_Book_Tumble], 
                                        _page_num12[_Book_Tumble], 
                                        _page_num13[_Book_Tumble], 
                                        _page_num14[_Book_Tumble], 
                                        _page_num15[_Book_Tumble] 
                                    };
                                    // Rotated: slot (r, i) gets wk[10 - 5 * i + r]. Slot 0 gets
                                    // _page_num11, and slot 2 gets wk[0], _page_num01.
                                    for (int i = 0; i < 3; i++)
                                    {
                                        _Number[i] = _page_num_wk[-i * 5 + (2 + 8)];
                                        _Number[i + 3] = _page_num_wk[-i * 5 + (2 + 9)];
                                        _Number[i + 6] = _page_num_wk[-i * 5 + (2 + 10)];
                                        _Number[i + 9] = _page_num_wk[-i * 5 + (2 + 11)];
                                        _Number[i + 12] = _page_num_wk[-i * 5 + (2 + 12)];
                                    }
                                }
                                break;
                            case "1":
                            case "2":
                                // Templates 1 and 2 share the odd-lookup list, with the same key
                                // rule as template 0.
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    string[] _page_num_wk = new string[15] { 
                                        _page_num01[_Book_Normal], 
                                        _page_num03[_Book_Normal], 
                                        _page_num05[_Book_Normal], 
                                        _page_num07[_Book_Normal], 
                                        _page_num09[_Book_Normal], 
                                        _page_num11[_Book_Normal], 
                                        _page_num13[_Book_Normal], 
                                        _page_num15[_Book_Normal], 
                                        _page_num17[_Book_Normal], 
                                        _page_num19[_Book_Normal], 
                                        _page_num21[_Book_Normal], 
                                        _page_num23[_Book_Normal], 
                                        _page_num25[_Book_Normal], 
                                        _page_num27[_Book_Normal], 
                                        _page_num29[_Book_Normal] 
                                    };
                                    // Reading order over the odd lookups. Slot 3 gets wk[3],
                                    // _page_num07.
                                    for (int i = 0; i < 15; i++)
                                    {
                                        _Number[i] = _page_num_wk[i];
                                    }
                                }
                                else
                                {
                                    string[] _page_num_wk = new string[15] { 
                                        _page_num01[_Book_Tumble], 
                                        _page_num03[_Book_Tumble], 
                                        _page_num05[_Book_Tumble], 
                                        _page_num07[_Book_Tumble], 
                                        _page_num09[_Book_Tumble], 
                                        _page_num11[_Book_Tumble], 
                                        _page_num13[_Book_Tumble], 
                                        _page_num15[_Book_Tumble], 
                                        _page_num17[_Book_Tumble], 
                                        _page_num19[_Book_Tumble], 
                                        _page_num21[_Book_Tumble], 
                                        _page_num23[_Book_Tumble], 
                                        _page_num25[_Book_Tumble], 
                                        _page_num27[_Book_Tumble], 
                                        _page_num29[_Book_Tumble] 
                                    };
                                    // Right-to-left columns. Slot 0 gets wk[10], _page_num21, and
                                    // slot 14 gets wk[4], _page_num09.
                                    for (int i = 0; i < 3; i++)
                                    {
                                        _Number[i] = _page_num_wk[-i * 5 + (2 + 8)];
                                        _Number[i + 3] = _page_num_wk[-i * 5 + (2 + 9)];
                                        _Number[i + 6] = _page_num_wk[-i * 5 + (2 + 10)];
                                        _Number[i + 9] = _page_num_wk[-i * 5 + (2 + 11)];
                                        _Number[i + 12] = _page_num_wk[-i * 5 + (2 + 12)];
                                    }
                                }
                                break;
                        }
                        break;
                }
                // Copies all 25 entries, including the unused slots 15 to 24. Any earlier front
                // labels left in those fields are overwritten with empty strings and zeros. The
                // Side2 fields are not touched by a front-side call.
                for (int i = 0; i < 25; i++)
                {
                    _Preview_Side1_Number[i] = _Number[i];
                    _Preview_Side1_Page[i] = _Page[i];
                    _Preview_Side1_Page_Left[i] = _Page_Left[i];
                    _Preview_Side1_Page_Top[i] = _Page_Top[i];
                }
            }else{
                // Back side. Unlike the front, the colour patch and job info follow the
                // ImpositionColorPatch and ImpositionJobInformation flags for every bind type,
                // including unlisted ones. Only bind type 4 with template 0 overrides them below.
                if (!this.Get<bool>("ImpositionColorPatch"))
                {
                    _Preview_Side2_ColorPatch = _ColorPatch[0];
                }
                else
                {
                    _Preview_Side2_ColorPatch = _ColorPatch[1];
                }
                // Entry 1 when the job information flag is set, entry 0 when it is clear.
                if (!this.Get<bool>("ImpositionJobInformation"))
                {
                    _Preview_Side2_JobInfo = _JobInfo[0];
                }
                else
                {
                    _Preview_Side2_JobInfo = _JobInfo[1];
                }
                // The bind types are the same strings as on the front, but the back mostly draws
                // on the even lookups and on other keys.
                switch (this.Get<string>("BindFoldPrintType"))
                {
                    // Type 4 again gives all slots one label, now from _page_num02. Template 0
                    // sets no labels at all, so all fifteen stay empty, and it resets the patch
                    // and job info to entry 0. Template 3 and other values leave the labels empty
                    // but keep the flag-based patch and job info.
                    case "4":
                        switch (this.Get<string>("Templates"))
                        {
                            case "0":
                                _Preview_Side2_ColorPatch = _ColorPatch[0];
                                _Preview_Side2_JobInfo = _JobInfo[0];
                                break;
                            case "1":
                                // Template 1: key 0 when unrotated, key 270 otherwise.
                                if ((int)this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == (int)CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 15; i++)
                                    {
                                        _Number[i] = _page_num02[_Book_Normal];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 15; i++)
                                    {
                                        _Number[i] = _page_num02[_Book_Normal_Tumble2];
                                    }
                                }
                                break;
                            case "2":
                                // Template 2: key 180 when unrotated, key 90 otherwise.
                                if ((int)this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == (int)CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 15; i++)
                                    {
                                        _Number[i] = _page_num02[_Book_Normal_Tumble];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 15; i++)
                                    {
                                        _Number[i] = _page_num02[_Book_Tumble];
                                    }
                                }
                                break;
                        }
                        break;
                    // Type 5 works as on the front: one pattern per row, key 0, and neither the
                    // rotation nor the layout is read.
                    case "5":
                        switch (this.Get<string>("Templates"))
                        {
                            // Template 1 gives each row _page_num02, _page_num04 and _page_num05
                            // from left to right, so slot 8 (row 2, column 2) gets _page_num05.
                            case "1":
                                for (int i = 0; i < 5; i++)
                                {
                                    _Number[i * 3] = _page_num02[_Book_Normal];
                                    _Number[i * 3 + 1] = _page_num04[_Book_Normal];
                                    _Number[i * 3 + 2] = _page_num05[_Book_Normal];
                                }
                                break;
                            // Template 3 gives each row _page_num02, _page_num03 and _page_num04.
                            case "3":
                                for (int i = 0; i < 5; i++)
                                {
                                    _Number[i * 3] = _page_num02[_Book_Normal];
                                    _Number[i * 3 + 1] = _page_num03[_Book_Normal];
                                    _Number[i * 3 + 2] = _page_num04[_Book_Normal];
                                }
                                break;
                        }
                        break;
                    // On the back, type 6 handles templates 1, 2 and 3, each with its own list.
                    // Template 0 matches nothing here and leaves the labels empty.
                    case "6":
                        switch (this.Get<string>("Templates"))
                        {
                            case "1":
                                // Template 1 uses _page_num16 to _page_num30, with key 0 when
                                // unrotated and key 270 otherwise.
                                if ((int)this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == (int)CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // wk[k] is _page_num(k + 16): wk[0] is _page_num16 and wk[14]
                                    // is _page_num30.
                                    string[] _page_num_wk = new string[15] { 
                                        _page_num16[_Book_Normal], 
                                        _page_num17[_Book_Normal], 
                                        _page_num18[_Book_Normal], 
                                        _page_num19[_Book_Normal], 
                                        _page_num20[_Book_Normal], 
                                        _page_num21[_Book_Normal], 
                                        _page_num22[_Book_Normal], 
                                        _page_num23[_Book_Normal], 
                                        _page_num24[_Book_Normal], 
                                        _page_num25[_Book_Normal], 
                                        _page_num26[_Book_Normal], 
                                        _page_num27[_Book_Normal], 
                                        _page_num28[_Book_Normal], 
                                        _page_num29[_Book_Normal], 
                                        _page_num30[_Book_Normal] 
                                    };
                                    switch (((int)this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // The unrotated layouts use the same four permutations as
                                        // on the front. In reading order, slot 0 gets wk[0],
                                        // _page_num16.
                                        case "1":
                                            for (int i = 0; i < 15; i++)
                                            {
                                                _Number[i] = _page_num_wk[i];
                                            }
                                            break;
                                        // Column-major. Slot 4 gets wk[6], _page_num22.
                                        case "2":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[i * 5 + 0];
                                                _Number[i + 3] = _page_num_wk[i * 5 + 1];
                                                _Number[i + 6] = _page_num_wk[i * 5 + 2];
                                                _Number[i + 9] = _page_num_wk[i * 5 + 3];
                                                _Number[i + 12] = _page_num_wk[i * 5 + 4];
                                            }
                                            break;
                                        // Mirrored rows. Slot 0 gets wk[2], _page_num18.
                                        case "3":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[-i * 1 + 2];
                                                _Number[i + 3] = _page_num_wk[-i * 1 + (2 + 3)];
                                                _Number[i + 6] = _page_num_wk[-i * 1 + (2 + 6)];
                                                _Number[i + 9] = _page_num_wk[-i * 1 + (2 + 9)];
                                                _Number[i + 12] = _page_num_wk[-i * 1 + (2 + 12)];
                                            }
                                            break;
                                        // Right-to-left columns. Slot 0 gets wk[10], _page_num26.
                                        case "4":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[-i * 5 + (2 + 8)];
                                                _Number[i + 3] = _page_num_wk[-i * 5 + (2 + 9)];
                                                _Number[i + 6] = _page_num_wk[-i * 5 + (2 + 10)];
                                                _Number[i + 9] = _page_num_wk[-i * 5 + (2 + 11)];
                                                _Number[i + 12] = _page_num_wk[-i * 5 + (2 + 12)];
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated: key 270. Here the layouts use a different set of
                                    // permutations: columns bottom to top, rows bottom to top,
                                    // plain columns, and plain reading order.
                                    string[] _page_num_wk = new string[15] { 
                                        _page_num16[_Book_Normal_Tumble2], 
                                        _page_num17[_Book_Normal_Tumble2], 
                                        _page_num18[_Book_Normal_Tumble2], 
                                        _page_num19[_Book_Normal_Tumble2], 
                                        _page_num20[_Book_Normal_Tumble2], 
                                        _page_num21[_Book_Normal_Tumble2], 
                                        _page_num22[_Book_Normal_Tumble2], 
                                        _page_num23[_Book_Normal_Tumble2], 
                                        _page_num24[_Book_Normal_Tumble2], 
                                        _page_num25[_Book_Normal_Tumble2], 
                                        _page_num26[_Book_Normal_Tumble2], 
                                        _page_num27[_Book_Normal_Tumble2], 
                                        _page_num28[_Book_Normal_Tumble2], 
                                        _page_num29[_Book_Normal_Tumble2], 
                                        _page_num30[_Book_Normal_Tumble2] 
                                    };
                                    switch (((int)this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Layout 1 fills down the columns from the bottom: slot
                                        // (r, i) gets wk[5 * i + 4 - r]. This is unrotated layout
                                        // 4 turned half a turn. Slot 0 gets wk[4], _page_num20,
                                        // and slot 12 (row 4, column 0) gets wk[0], _page_num16.
                                        case "1":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[i * 5 + 4];
                                                _Number[i + 3] = _page_num_wk[i * 5 + 3];
                                                _Number[i + 6] = _page_num_wk[i * 5 + 2];
                                                _Number[i + 9] = _page_num_wk[i * 5 + 1];
                                                _Number[i + 12] = _page_num_wk[i * 5 + 0];
                                            }
                                            break;
                                        // Layout 2 keeps each row left to right but reverses the
                                        // row order: slot (r, i) gets wk[12 - 3 * r + i]. This is
                                        // unrotated layout 3 turned half a turn. Slot 0 gets
                                        // wk[12], _page_num28, and slot 12 gets wk[0],
                                        // _page_num16.
                                        case "2":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[i + 12];
                                                _Number[i + 3] = _page_num_wk[i + 9];
                                                _Number[i + 6] = _page_num_wk[i + 6];
                                                _Number[i + 9] = _page_num_wk[i + 3];
                                                _Number[i + 12] = _page_num_wk[i + 0];
                                            }
                                            break;
                                        // Layout 3 is plain column-major, wk[5 * i + r]. Slot 1
                                        // gets wk[5], _page_num21.
                                        case "3":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[i * 5 + 0];
                                                _Number[i + 3] = _page_num_wk[i * 5 + 1];
                                                _Number[i + 6] = _page_num_wk[i * 5 + 2];
                                                _Number[i + 9] = _page_num_wk[i * 5 + 3];
                                                _Number[i + 12] = _page_num_wk[i * 5 + 4];
                                            }
                                            break;
                                        // Layout 4 is the identity, written one row at a time.
                                        case "4":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[i + 0];
                                                _Number[i + 3] = _page_num_wk[i + 3];
                                                _Number[i + 6] = _page_num_wk[i + 6];
                                                _Number[i + 9] = _page_num_wk[i + 9];
                                                _Number[i + 12] = _page_num_wk[i + 12];
                                            }
                                            break;
                                    }
                                }
                                break;
                            case "2":
                                // Template 2 uses the even lookups, wk[k] = _page_num(2k + 2), so
                                // wk[0] is _page_num02 and wk[14] is _page_num30. The key is 0
                                // when unrotated and 270 otherwise.
                                if ((int)this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == (int)CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    string[] _page_num_wk = new string[15] { 
                                        _page_num02[_Book_Normal], 
                                        _page_num04[_Book_Normal], 
                                        _page_num06[_Book_Normal], 
                                        _page_num08[_Book_Normal], 
                                        _page_num10[_Book_Normal], 
                                        _page_num12[_Book_Normal], 
                                        _page_num14[_Book_Normal], 
                                        _page_num16[_Book_Normal], 
                                        _page_num18[_Book_Normal], 
                                        _page_num20[_Book_Normal], 
                                        _page_num22[_Book_Normal], 
                                        _page_num24[_Book_Normal], 
                                        _page_num26[_Book_Normal], 
                                        _page_num28[_Book_Normal], 
                                        _page_num30[_Book_Normal] 
                                    };
                                    switch (((int)this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // For this list, layout 1 takes the mirrored-row order.
                                        // Slot 0 gets wk[2], _page_num06, and slot 2 gets wk[0],
                                        // _page_num02.
                                        case "1":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[-i * 1 + 2];
                                                _Number[i + 3] = _page_num_wk[-i * 1 + (2 + 3)];
                                                _Number[i + 6] = _page_num_wk[-i * 1 + (2 + 6)];
                                                _Number[i + 9] = _page_num_wk[-i * 1 + (2 + 9)];
                                                _Number[i + 12] = _page_num_wk[-i * 1 + (2 + 12)];
                                            }
                                            break;
                                        // Layout 2 takes right-to-left columns. Slot 0 gets
                                        // wk[10], _page_num22.
                                        case "2":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[-i * 5 + (2 + 8)];
                                                _Number[i + 3] = _page_num_wk[-i * 5 + (2 + 9)];
                                                _Number[i + 6] = _page_num_wk[-i * 5 + (2 + 10)];
                                                _Number[i + 9] = _page_num_wk[-i * 5 + (2 + 11)];
                                                _Number[i + 12] = _page_num_wk[-i * 5 + (2 + 12)];
                                            }
                                            break;
                                        // Layout 3 takes reading order: slot s gets wk[s].
                                        case "3":
                                            for (int i = 0; i < 15; i++)
                                            {
                                                _Number[i] = _page_num_wk[i];
                                            }
                                            break;
                                        // Layout 4 takes column-major order. Slot 1 gets wk[5],
                                        // _page_num12.
                                        case "4":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[i * 5 + 0];
                                                _Number[i + 3] = _page_num_wk[i * 5 + 1];
                                                _Number[i + 6] = _page_num_wk[i * 5 + 2];
                                                _Number[i + 9] = _page_num_wk[i * 5 + 3];
                                                _Number[i + 12] = _page_num_wk[i * 5 + 4];
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated even list at key 270.
                                    string[] _page_num_wk = new string[15] { 
                                        _page_num02[_Book_Normal_Tumble2], 
                                        _page_num04[_Book_Normal_Tumble2], 
                                        _page_num06[_Book_Normal_Tumble2], 
                                        _page_num08[_Book_Normal_Tumble2], 
                                        _page_num10[_Book_Normal_Tumble2], 
                                        _page_num12[_Book_Normal_Tumble2], 
                                        _page_num14[_Book_Normal_Tumble2], 
                                        _page_num16[_Book_Normal_Tumble2], 
                                        _page_num18[_Book_Normal_Tumble2], 
                                        _page_num20[_Book_Normal_Tumble2], 
                                        _page_num22[_Book_Normal_Tumble2], 
                                        _page_num24[_Book_Normal_Tumble2], 
                                        _page_num26[_Book_Normal_Tumble2], 
                                        _page_num28[_Book_Normal_Tumble2], 
                                        _page_num30[_Book_Normal_Tumble2] 
                                    };
                                    switch (((int)this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Column-major. Slot 3 (row 1, column 0) gets wk[1],
                                        // _page_num04.
                                        case "1":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[i * 5 + 0];
                                                _Number[i + 3] = _page_num_wk[i * 5 + 1];
                                                _Number[i + 6] = _page_num_wk[i * 5 + 2];
                                                _Number[i + 9] = _page_num_wk[i * 5 + 3];
                                                _Number[i + 12] = _page_num_wk[i * 5 + 4];
                                            }
                                            break;
                                        // Reading order. Slot 14 gets _page_num30.
                                        case "2":
                                            for (int i = 0; i < 15; i++)
                                            {
                                                _Number[i] = _page_num_wk[i];
                                            }
                                            break;
                                        // Columns bottom to top, the half turn of unrotated layout
                                        // 2. Slot 0 gets wk[4], _page_num10.
                                        case "3":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[i * 5 + 4];
                                                _Number[i + 3] = _page_num_wk[i * 5 + 3];
                                                _Number[i + 6] = _page_num_wk[i * 5 + 2];
                                                _Number[i + 9] = _page_num_wk[i * 5 + 1];
                                                _Number[i + 12] = _page_num_wk[i * 5 + 0];
                                            }
                                            break;
                                        // Rows bottom to top, the half turn of unrotated layout 1.
                                        // Slot 0 gets wk[12], _page_num26.
                                        case "4":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[i + 12];
                                                _Number[i + 3] = _page_num_wk[i + 9];
                                                _Number[i + 6] = _page_num_wk[i + 6];
                                                _Number[i + 9] = _page_num_wk[i + 3];
                                                _Number[i + 12] = _page_num_wk[i + 0];
                                            }
                                            break;
                                    }
                                }
                                break;
                            // Template 3 repeats template 2 permutation for permutation. It reads
                            // the even lookups at key 180 when unrotated and at key 90 otherwise.
                            case "3":
                                if ((int)this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == (int)CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    string[] _page_num_wk = new string[15] { 
                                        _page_num02[_Book_Normal_Tumble], 
                                        _page_num04[_Book_Normal_Tumble], 
                                        _page_num06[_Book_Normal_Tumble], 
                                        _page_num08[_Book_Normal_Tumble], 
                                        _page_num10[_Book_Normal_Tumble], 
                                        _page_num12[_Book_Normal_Tumble], 
                                        _page_num14[_Book_Normal_Tumble], 
                                        _page_num16[_Book_Normal_Tumble], 
                                        _page_num18[_Book_Normal_Tumble], 
                                        _page_num20[_Book_Normal_Tumble], 
                                        _page_num22[_Book_Normal_Tumble], 
                                        _page_num24[_Book_Normal_Tumble], 
                                        _page_num26[_Book_Normal_Tumble], 
                                        _page_num28[_Book_Normal_Tumble], 
                                        _page_num30[_Book_Normal_Tumble] 
                                    };
                                    switch (((int)this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Mirrored rows. Slot 0 gets wk[2], _page_num06, and slot
                                        // 1 gets wk[1], _page_num04.
                                        case "1":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[-i * 1 + 2];
                                                _Number[i + 3] = _page_num_wk[-i * 1 + (2 + 3)];
                                                _Number[i + 6] = _page_num_wk[-i * 1 + (2 + 6)];
                                                _Number[i + 9] = _page_num_wk[-i * 1 + (2 + 9)];
                                                _Number[i + 12] = _page_num_wk[-i * 1 + (2 + 12)];
                                            }
                                            break;
                                        // Right-to-left columns. Slot 3 (row 1, column 0) gets
                                        // wk[11], _page_num24.
                                        case "2":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[-i * 5 + (2 + 8)];
                                                _Number[i + 3] = _page_num_wk[-i * 5 + (2 + 9)];
                                                _Number[i + 6] = _page_num_wk[-i * 5 + (2 + 10)];
                                                _Number[i + 9] = _page_num_wk[-i * 5 + (2 + 11)];
                                                _Number[i + 12] = _page_num_wk[-i * 5 + (2 + 12)];
                                            }
                                            break;
                                        // Reading order.
                                        case "3":
                                            for (int i = 0; i < 15; i++)
                                            {
                                                _Number[i] = _page_num_wk[i];
                                            }
                                            break;
                                        // Column-major. Slot 14 gets wk[14], _page_num30.
                                        case "4":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[i * 5 + 0];
                                                _Number[i + 3] = _page_num_wk[i * 5 + 1];
                                                _Number[i + 6] = _page_num_wk[i * 5 + 2];
                                                _Number[i + 9] = _page_num_wk[i * 5 + 3];
                                                _Number[i + 12] = _page_num_wk[i * 5 + 4];
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated: the same even lookups at key 90.
                                    string[] _page_num_wk = new string[15] { 
                                        _page_num02[_Book_Tumble], 
                                        _page_num04[_Book_Tumble], 
                                        _page_num06[_Book_Tumble], 
                                        _page_num08[_Book_Tumble], 
                                        _page_num10[_Book_Tumble], 
                                        _page_num12[_Book_Tumble], 
                                        _page_num14[_Book_Tumble], 
                                        _page_num16[_Book_Tumble], 
                                        _page_num18[_Book_Tumble], 
                                        _page_num20[_Book_Tumble], 
                                        _page_num22[_Book_Tumble], 
                                        _page_num24[_Book_Tumble], 
                                        _page_num26[_Book_Tumble], 
                                        _page_num28[_Book_Tumble], 
                                        _page_num30[_Book_Tumble] 
                                    };
                                    switch (((int)this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Column-major. Slot 2 gets wk[10], _page_num22.
                                        case "1":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[i * 5 + 0];
                                                _Number[i + 3] = _page_num_wk[i * 5 + 1];
                                                _Number[i + 6] = _page_num_wk[i * 5 + 2];
                                                _Number[i + 9] = _page_num_wk[i * 5 + 3];
                                                _Number[i + 12] = _page_num_wk[i * 5 + 4];
                                            }
                                            break;
                                        case "2":
                                            for (int i = 0; i < 15; i++)
                                            {
                                                _Number[i] = _page_num_wk[i];
                                            }
                                            break;
                                        // Columns bottom to top. Slot 14 (row 4, column 2) gets
                                        // wk[10], _page_num22.
                                        case "3":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[i * 5 + 4];
                                                _Number[i + 3] = _page_num_wk[i * 5 + 3];
                                                _Number[i + 6] = _page_num_wk[i * 5 + 2];
                                                _Number[i + 9] = _page_num_wk[i * 5 + 1];
                                                _Number[i + 12] = _page_num_wk[i * 5 + 0];
                                            }
                                            break;
                                        // Rows bottom to top. Slot 14 gets wk[2], _page_num06.
                                        case "4":
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _Number[i] = _page_num_wk[i + 12];
                                                _Number[i + 3] = _page_num_wk[i + 9];
                                                _Number[i + 6] = _page_num_wk[i + 6];
                                                _Number[i + 9] = _page_num_wk[i + 3];
                                                _Number[i + 12] = _page_num_wk[i + 0];
                                            }
                                            break;
                                    }
                                }
                                break;
                        }
                        break;
                    // On the back, type 7 handles templates 1 and 2 with the even lookups and has
                    // no NupLayout switch. Template 0 leaves the labels empty.
                    case "7":
                        switch (this.Get<string>("Templates"))
                        {
                            case "1":
                                // Template 1: key 0 and mirrored rows when unrotated, key 270 and
                                // column-major order otherwise.
                                if ((int)this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == (int)CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    string[] _page_num_wk = new string[15] { 
                                        _page_num02[_Book_Normal], 
                                        _page_num04[_Book_Normal], 
                                        _page_num06[_Book_Normal], 
                                        _page_num08[_Book_Normal], 
                                        _page_num10[_Book_Normal], 
                                        _page_num12[_Book_Normal], 
                                        _page_num14[_Book_Normal], 
                                        _page_num16[_Book_Normal], 
                                        _page_num18[_Book_Normal], 
                                        _page_num20[_Book_Normal], 
                                        _page_num22[_Book_Normal], 
                                        _page_num24[_Book_Normal], 
                                        _page_num26[_Book_Normal], 
                                        _page_num28[_Book_Normal], 
                                        _page_num30[_Book_Normal] 
                                    };
                                    // Row 4 reads wk[14], wk[13] and wk[12], that is _page_num30,
                                    // _page_num28 and _page_num26, from left to right.
                                    for (int i = 0; i < 3; i++)
                                    {
                                        _Number[i] = _page_num_wk[-i * 1 + 2];
                                        _Number[i + 3] = _page_num_wk[-i * 1 + (2 + 3)];
                                        _Number[i + 6] = _page_num_wk[-i * 1 + (2 + 6)];
                                        _Number[i + 9] = _page_num_wk[-i * 1 + (2 + 9)];
                                        _Number[i + 12] = _page_num_wk[-i * 1 + (2 + 12)];
                                    }
                                }
                                else
                                {
                                    string[] _page_num_wk = new string[15] { 
                                        _page_num02[_Book_Normal_Tumble2], 
                                        _page_num04[_Book_Normal_Tumble2], 
                                        _page_num06[_Book_Normal_Tumble2], 
                                        _page_num08[_Book_Normal_Tumble2], 
                                        _page_num10[_Book_Normal_Tumble2], 
                                        _page_num12[_Book_Normal_Tumble2], 
                                        _page_num14[_Book_Normal_Tumble2], 
                                        _page_num16[_Book_Normal_Tumble2], 
                                        _page_num18[_Book_Normal_Tumble2], 
                                        _page_num20[_Book_Normal_Tumble2], 
                                        _page_num22[_Book_Normal_Tumble2], 
                                        _page_num24[_Book_Normal_Tumble2], 
                                        _page_num26[_Book_Normal_Tumble2], 
                                        _page_num28[_Book_Normal_Tumble2], 
                                        _page_num30[_Book_Normal_Tumble2] 
                                    };
                                    // Column-major. Slot 1 gets wk[5], _page_num12, and slot 12
                                    // gets wk[4], _page_num10.
                                    for (int i = 0; i < 3; i++)
                                    {
                                        _Number[i] = _page_num_wk[i * 5 + 0];
                                        _Number[i + 3] = _page_num_wk[i * 5 + 1];
                                        _Number[i + 6] = _page_num_wk[i * 5 + 2];
                                        _Number[i + 9] = _page_num_wk[i * 5 + 3];
                                        _Number[i + 12] = _page_num_wk[i * 5 + 4];
                                    }
                                }
                                break;
                            case "2":
                                // Template 2 uses the same two orders as template 1, at key 180
                                // when unrotated and key 90 otherwise.
                                if ((int)this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == (int)CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    string[] _page_num_wk = new string[15] { 
                                        _page_num02[_Book_Normal_Tumble], 
                                        _page_num04[_Book_Normal_Tumble], 
                                        _page_num06[_Book_Normal_Tumble], 
                                        _page_num08[_Book_Normal_Tumble], 
                                        _page_num10[_Book_Normal_Tumble], 
                                        _page_num12[_Book_Normal_Tumble], 
                                        _page_num14[_Book_Normal_Tumble], 
                                        _page_num16[_Book_Normal_Tumble], 
                                        _page_num18[_Book_Normal_Tumble], 
                                        _page_num20[_Book_Normal_Tumble], 
                                        _page_num22[_Book_Normal_Tumble], 
                                        _page_num24[_Book_Normal_Tumble], 
                                        _page_num26[_Book_Normal_Tumble], 
                                        _page_num28[_Book_Normal_Tumble], 
                                        _page_num30[_Book_Normal_Tumble] 
                                    };
                                    for (int i = 0; i < 3; i++)
                                    {
                                        // Mirrored rows. Slot 2 gets wk[0], _page_num02.
                                        _Number[i] = _page_num_wk[-i * 1 + 2];
                                        _Number[i + 3] = _page_num_wk[-i * 1 + (2 + 3)];
                                        _Number[i + 6] = _page_num_wk[-i * 1 + (2 + 6)];
                                        _Number[i + 9] = _page_num_wk[-i * 1 + (2 + 9)];
                                        _Number[i + 12] = _page_num_wk[-i * 1 + (2 + 12)];
                                    }
                                }
                                else
                                {
                                    string[] _page_num_wk = new string[15] { 
                                        _page_num02[_Book_Tumble], 
                                        _page_num04[_Book_Tumble], 
                                        _page_num06[_Book_Tumble], 
                                        _page_num08[_Book_Tumble], 
                                        _page_num10[_Book_Tumble], 
                                        _page_num12[_Book_Tumble], 
                                        _page_num14[_Book_Tumble], 
                                        _page_num16[_Book_Tumble], 
                                        _page_num18[_Book_Tumble], 
                                        _page_num20[_Book_Tumble], 
                                        _page_num22[_Book_Tumble], 
                                        _page_num24[_Book_Tumble], 
                                        _page_num26[_Book_Tumble], 
                                        _page_num28[_Book_Tumble], 
                                        _page_num30[_Book_Tumble] 
                                    };
                                    for (int i = 0; i < 3; i++)
                                    {
                                        // Column-major. Slot 0 gets wk[0], _page_num02, and slot
                                        // 14 gets wk[14], _page_num30.
                                        _Number[i] = _page_num_wk[i * 5 + 0];
                                        _Number[i + 3] = _page_num_wk[i * 5 + 1];
                                        _Number[i + 6] = _page_num_wk[i * 5 + 2];
                                        _Number[i + 9] = _page_num_wk[i * 5 + 3];
                                        _Number[i + 12] = _page_num_wk[i * 5 + 4];
                                    }
                                }
                                break;
                        }
                        break;
                }
                // The same full 25-entry copy as on the front, into the Side2 fields. The Side1
                // fields keep whatever an earlier call left there.
                for (int i = 0; i < 25; i++)
                {
                    _Preview_Side2_Number[i] = _Number[i];
                    _Preview_Side2_Page[i] = _Page[i];
                    _Preview_Side2_Page_Left[i] = _Page_Left[i];
                    _Preview_Side2_Page_Top[i] = _Page_Top[i];
                }
            }
        }
    }
}
