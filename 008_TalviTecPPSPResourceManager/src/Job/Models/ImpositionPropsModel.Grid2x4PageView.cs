/*
 * Builds the front or back preview of a sheet laid out as eight cells, two across and four down,
 * and stores it in the shared _Preview_Side1_* or _Preview_Side2_* fields. PageView_2x4 first
 * gives every cell one orientation and a fixed position, then passes the grid size to the page,
 * back mark and back signature setters. It then picks each cell's label from the _page_numXX
 * tables by fold type, template, finishing rotation and, for some fold types, the N-up layout, and
 * sets the side's colour patch and job information. The local arrays are copied out only at the
 * end, so each call replaces all 25 slots of that side.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
   public partial class ImpositionPropsModel : PropsDialogModel
    {
        /// <summary>
        /// Preview for the 2x4 page layout
        /// </summary>
        /// <param name="nSide">1 for the front side, any other value for the back side</param>
        private void PageView_2x4(int nSide)
        {
            // Holds the label for each cell. Cell i sits in column i % 2 and row i / 2, so index 0
            // is top left, 1 is top right and 7 is bottom right. Only indexes 0 to 7 are ever
            // written with labels; slots 8 to 24 stay empty and are still copied out at the end,
            // which clears whatever an earlier call left there.
            var page_number = new string[25];
            // Orientation string for each cell, taken from _page_orient. All eight used cells get
            // the same value; the remaining slots stay empty.
            var page_orient = new string[25];
            // Left offset of each cell's label in the preview. Only the first eight entries get a
            // computed value; the rest stay 0.
            var page_numL = new double[25];
            // Top offset of each cell's label, filled in the same loop as the left offset.
            var page_numT = new double[25];
            // Starts empty and is always replaced by one of the two _page_orient entries, since
            // both branches of the direction test assign it.
            string page_rotate = "";
            // vert, norm, edge and edg2 are the only four index values used to read the
            // _page_numXX tables: 0, 180, 90 and 270. Each table must therefore accept index 270,
            // or the edg2 reads fail at run time.
            int vert = 0;
            // edge and edg2 are derived from norm so that they stay 90 below and 90 above it;
            // changing norm moves all three together while vert stays at 0.
            int norm = 180;
            int edge = norm - 90;
            int edg2 = norm + 90;

            // The grid size is kept in shared fields, not locals, so it outlives this call, and
            // the same values are passed on to SetPageMark, SetBackMark and SetBackSignature
            // below.
            _SheetNum_X = 2;
            _SheetNum_Y = 4;

            // new string[25] fills with null, not empty strings, so this loop gives every slot an
            // empty string. Slots that no branch fills, such as 8 to 24 or all slots when no case
            // matches, are copied out as "" instead of null. The double entries are already 0 and
            // are set again only for symmetry with the strings.
            for (int i = 0; i < 25; i++)
            {
                page_number[i] = "";
                page_orient[i] = "";
                page_numL[i] = 0;
                page_numT[i] = 0;
            }

             // The orientation depends on two settings together. LEFT_SIDE with ORIGINAL gives
             // _page_orient[0], LEFT_SIDE with any other rotation gives _page_orient[1], any other
             // direction with ORIGINAL gives _page_orient[1], and any other direction with another
             // rotation gives _page_orient[0]. Changing either setting alone therefore flips the
             // chosen entry.
             if (Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
             {
                 // FinishedRotate is read again in each branch below instead of once into a local,
                 // so every test sees the value Get returns at that moment.
                 if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                     page_rotate = _page_orient[0];
                 else
                     page_rotate = _page_orient[1];
             }
             else
             {
                 // Any direction other than LEFT_SIDE lands here, with the entries reversed from
                 // the LEFT_SIDE branch.
                 if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                     page_rotate = _page_orient[1];
                 else
                     page_rotate = _page_orient[0];
             }

              // Every cell gets the same orientation; only the position differs. The loop runs to
              // 8 to match the 2 x 4 grid, not to the array length of 25.
              for (int i = 0; i < 8; i++)
              {
                   page_orient[i] = page_rotate;
                   // Columns are 40 apart starting at 89, so i = 0, 2, 4, 6 give 89 and i = 1, 3,
                   // 5, 7 give 129.
                   page_numL[i] = 89+(i%2)*40;
                   // Integer division gives the row, so rows are 40 apart starting at 49. For
                   // example i = 5 is row 2, giving top 49 + 2 * 40 = 129 and left 89 + 1 * 40 =
                   // 129.
                   page_numT[i] = 49+(i/2)*40;
              }


            // The page mark is set for the requested side with the 2 x 4 grid. The back mark and
            // back signature below are not told the side; passing 0, 0 is how they are turned off
            // when their flag is false.
            SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);// Page Mark
            //  Backside Mark
            if (!Get<bool>("BackMark"))
                SetBackMark(0, 0);
            else
                SetBackMark(_SheetNum_X, _SheetNum_Y);
            //  Backside Signature
            if (!Get<bool>("BackSignature"))
                SetBackSignature(0, 0);
            else
                SetBackSignature(_SheetNum_X, _SheetNum_Y);

            // fd_list holds the fold type as a string and is assigned separately in each side
            // branch. Every case compares against string literals, so a value outside "0" to "7",
            // including null, falls to default and leaves all labels empty.
            string fd_list;
            // Only 1 means the front side; any other value, including 0 or 2, builds the back
            // side.
            if (nSide == 1)
            {
                // Front side colour patch and job information default to the first entries. Only
                // fold type "4" replaces these, so for every other fold type the
                // ImpositionColorPatch and ImpositionJobInformation flags have no effect on the
                // front.
                _Preview_Side1_ColorPatch = _ColorPatch[0];
                _Preview_Side1_JobInfo = _JobInfo[0];

                // The fold type is read once into fd_list, while Templates is read inside each
                // case.
                fd_list = Get<string>("BindFoldPrintType");
                switch(fd_list)
                {
                    // Fold types "0" and "2" share one set of label tables; "1" and "3" below use
                    // the same tables with different index values.
                    case "0":
                    case "2":
                        // Templates "0" to "6" are handled here. Any other template value matches
                        // no case and leaves all eight labels empty.
                        switch(Get<string>("Templates"))
                        {
                            case "0":
                                // With ORIGINAL rotation every row is the same: the left column,
                                // where i is even, shows _page_num04 and the right column shows
                                // _page_num01, both read at vert. For example i = 3 is odd, so it
                                // gets _page_num01[0].
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 8; i++)
                                    {
                                        if (i%2==0)
                                            page_number[i] = _page_num04[vert];
                                        else
                                            page_number[i] = _page_num01[vert];
                                    }
                                 }
                                 else
                                 {
                                    for (int i = 0; i < 8; i++)
                                    {
                                        // i % 4 <= 1 is true for i = 0, 1, 4 and 5, which are rows
                                        // 0 and 2. Those rows get _page_num04 in both cells and
                                        // rows 1 and 3 get _page_num01, all read at edge. For
                                        // example i = 6 gives 6 % 4 = 2, so row 3 gets
                                        // _page_num01[90].
                                        if (i%4<=1)
                                            page_number[i] = _page_num04[edge];
                                        else
                                            page_number[i] = _page_num01[edge];
                                    }
                                }
                                break;
                            case "1":
                                // In the loops below each pass writes a block of two rows: i = 0
                                // fills cells 0 to 3 and i = 1 fills cells 4 to 7. The lower half
                                // of the sheet therefore repeats the upper half exactly.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        // With ORIGINAL rotation the first row of each block reads
                                        // its tables at norm (180) and the second row at vert (0).
                                        // For example cell 6 is i = 1, offset 2, so it gets
                                        // _page_num08[0].
                                        page_number[i * 4 + 0] = _page_num05[norm];
                                        page_number[i * 4 + 1] = _page_num04[norm];
                                        page_number[i * 4 + 2] = _page_num08[vert];
                                        page_number[i * 4 + 3] = _page_num01[vert];
                                    }
                                }
                                else
                                {
                                    // When rotated, the left column of each row reads at edge and
                                    // the right column at edg2, so the two cells of a row differ
                                    // in index as well as table.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        page_number[i * 4 + 0] = _page_num08[edge];
                                        page_number[i * 4 + 1] = _page_num05[edg2];
                                        page_number[i * 4 + 2] = _page_num01[edge];
                                        page_number[i * 4 + 3] = _page_num04[edg2];
                                    }
                                 }
                                break;
                            case "2":
                                 // Template "2" has no rotation test and uses eight different
                                 // tables. The left column always reads at edge and the right
                                 // column at edg2, whatever FinishedRotate holds.
                                 page_number[0] = _page_num04[edge];
                                 page_number[1] = _page_num05[edg2];
                                 page_number[2] = _page_num13[edge];
                                 page_number[3] = _page_num12[edg2];
                                 page_number[4] = _page_num16[edge];
                                 page_number[5] = _page_num09[edg2];
                                 page_number[6] = _page_num01[edge];
                                 page_number[7] = _page_num08[edg2];
                                 break;
                            case "3":
                                // Here i is added, not multiplied, so each pass writes one cell of
                                // four different rows. i = 0 fills cells 0, 2, 4, 6 and i = 1
                                // fills 1, 3, 5, 7, giving each row the same label in both cells.
                                // Row 0 shows _page_num07, row 1 _page_num08, row 2 _page_num01
                                // and row 3 _page_num02, all at edge, with no rotation test.
                                for (int i = 0; i < 2; i++)
                                {
                                    page_number[i + 0] = _page_num07[edge];
                                    page_number[i + 2] = _page_num08[edge];
                                    page_number[i + 4] = _page_num01[edge];
                                    page_number[i + 6] = _page_num02[edge];
                                 }
                                 break;
                            case "4":
                                 // Template "4" uses the same four tables as template "3" but
                                 // fills them per row pair through i * 4, with the ORIGINAL and
                                 // rotated branches placing them differently.
                                 if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                 {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        // ORIGINAL: each block's first row shows _page_num07 then
                                        // _page_num01 and its second row _page_num08 then
                                        // _page_num02, all at vert.
                                        page_number[i * 4 + 0] = _page_num07[vert];
                                        page_number[i * 4 + 1] = _page_num01[vert];
                                        page_number[i * 4 + 2] = _page_num08[vert];
                                        page_number[i * 4 + 3] = _page_num02[vert];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        // Rotated: the order changes to _page_num08, _page_num07
                                        // in the first row of each block and _page_num02,
                                        // _page_num01 in the second, all at edge.
                                        page_number[i * 4 + 0] = _page_num08[edge];
                                        page_number[i * 4 + 1] = _page_num07[edge];
                                        page_number[i * 4 + 2] = _page_num02[edge];
                                        page_number[i * 4 + 3] = _page_num01[edge];
                                    }
                                }
                                break;
                            case "5":
                                // Template "5" has no rotation test and no loop; all eight cells
                                // read at edge. The top two rows use _page_num13 to _page_num16
                                // and the bottom two _page_num01 to _page_num04, with the two
                                // cells of each row swapped from ascending order.
                                page_number[0] = _page_num14[edge];
                                page_number[1] = _page_num13[edge];
                                page_number[2] = _page_num16[edge];
                                page_number[3] = _page_num15[edge];
                                page_number[4] = _page_num02[edge];
                                page_number[5] = _page_num01[edge];
                                page_number[6] = _page_num04[edge];
                                page_number[7] = _page_num03[edge];
                                 break;
                            case "6":
                                // Template "6" uses the same tables as template "5" but exchanges
                                // cells 0 and 3 and cells 4 and 7, so the first and last cells of
                                // each half swap labels.
                                page_number[0] = _page_num15[edge];
                                page_number[1] = _page_num13[edge];
                                page_number[2] = _page_num16[edge];
                                page_number[3] = _page_num14[edge];
                                page_number[4] = _page_num03[edge];
                                page_number[5] = _page_num01[edge];
                                page_number[6] = _page_num04[edge];
                                page_number[7] = _page_num02[edge];
                                break;
                        }
                        // Without this break control could not fall through in C#; each fold case
                        // must end before the next label.
                        break;
                    // Fold types "1" and "3" reuse the tables of "0" and "2". For templates "0" to
                    // "3" the cells are the same but vert and norm are exchanged and edge and edg2
                    // are exchanged; templates "4" to "6" also reorder the tables.
                    case "1":
                    case "3":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                // ORIGINAL: same even and odd split as fold type "0" template "0",
                                // but every cell reads at norm instead of vert.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 8; i++)
                                    {
                                        if (i % 2 == 0)
                                            page_number[i] = _page_num04[norm];
                                        else
                                            page_number[i] = _page_num01[norm];
                                    }
                                }
                                else
                                {
                                    // Rotated: rows 0 and 2 get _page_num04 and rows 1 and 3 get
                                    // _page_num01, as with fold type "0", but read at edg2.
                                    for (int i = 0; i < 8; i++)
                                    {
                                        if (i % 4 <= 1)
                                            page_number[i] = _page_num04[edg2];
                                        else
                                            page_number[i] = _page_num01[edg2];
                                    }
                                }
                                break;
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // ORIGINAL: the first row of each block now reads at vert and
                                    // the second at norm, the reverse of the fold "0" and "2"
                                    // case.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        page_number[i * 4 + 0] = _page_num05[vert];
                                        page_number[i * 4 + 1] = _page_num04[vert];
                                        page_number[i * 4 + 2] = _page_num08[norm];
                                        page_number[i * 4 + 3] = _page_num01[norm];
                                    }
                                }
                                else
                                {
                                    // Rotated: the left column reads at edg2 and the right column
                                    // at edge, the reverse of the fold "0" and "2" case.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        page_number[i * 4 + 0] = _page_num08[edg2];
                                        page_number[i * 4 + 1] = _page_num05[edge];
                                        page_number[i * 4 + 2] = _page_num01[edg2];
                                        page_number[i * 4 + 3] = _page_num04[edge];
                                    }
                                }
                                break;
                            case "2":
                                // Same eight tables in the same cells as fold "0" template "2",
                                // with the left column at edg2 and the right column at edge.
                                page_number[0] = _page_num04[edg2];
                                page_number[1] = _page_num05[edge];
                                page_number[2] = _page_num13[edg2];
                                page_number[3] = _page_num12[edge];
                                page_number[4] = _page_num16[edg2];
                                page_number[5] = _page_num09[edge];
                                page_number[6] = _page_num01[edg2];
                                page_number[7] = _page_num08[edge];
                                break;
                            case "3":
                                // Each row repeats one label in both cells, as in fold "0"
                                // template "3", but read at edg2.
                                for (int i = 0; i < 2; i++)
                                {
                                    page_number[i + 0] = _page_num07[edg2];
                                    page_number[i + 2] = _page_num08[edg2];
                                    page_number[i + 4] = _page_num01[edg2];
                                    page_number[i + 6] = _page_num02[edg2];
                                }
                                break;
                            case "4":
                                // Template "4" here both reorders the tables and changes the
                                // index, so it cannot be derived from the fold "0" version by
                                // swapping index values alone.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        // ORIGINAL: each block shows _page_num08, _page_num02 in
                                        // its first row and _page_num07, _page_num01 in its
                                        // second, all at norm.
                                        page_number[i * 4 + 0] = _page_num08[norm];
                                        page_number[i * 4 + 1] = _page_num02[norm];
                                        page_number[i * 4 + 2] = _page_num07[norm];
                                        page_number[i * 4 + 3] = _page_num01[norm];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        // Rotated: each block shows _page_num07, _page_num08 in
                                        // its first row and _page_num01, _page_num02 in its
                                        // second, all at edg2.
                                        page_number[i * 4 + 0] = _page_num07[edg2];
                                        page_number[i * 4 + 1] = _page_num08[edg2];
                                        page_number[i * 4 + 2] = _page_num01[edg2];
                                        page_number[i * 4 + 3] = _page_num02[edg2];
                                    }
                                }
                                break;
                            case "5":
                                // Template "5" here lists the tables in plain ascending order
                                // within each half, _page_num13 to _page_num16 on top and
                                // _page_num01 to _page_num04 below, all at edg2.
                                page_number[0] = _page_num13[edg2];
                                page_number[1] = _page_num14[edg2];
                                page_number[2] = _page_num15[edg2];
                                page_number[3] = _page_num16[edg2];
                                page_number[4] = _page_num01[edg2];
                                page_number[5] = _page_num02[edg2];
                                page_number[6] = _page_num03[edg2];
                                page_number[7] = _page_num04[edg2];
                                break;
                            case "6":
                                // Template "6" takes template "5" above and exchanges cells 1 and
                                // 2 and cells 5 and 6, so 14 and 15 trade places, and 02 and 03
                                // likewise.
                                page_number[0] = _page_num13[edg2];
                                page_number[1] = _page_num15[edg2];
                                page_number[2] = _page_num14[edg2];
                                page_number[3] = _page_num16[edg2];
                                page_number[4] = _page_num01[edg2];
                                page_number[5] = _page_num03[edg2];
                                page_number[6] = _page_num02[edg2];
                                page_number[7] = _page_num04[edg2];
                                break;
                        }
                        break;
                    case "4":
                        // This is the only place where the front side's colour patch and job
                        // information follow the user flags, and only for template "0". Every
                        // other template resets them to the first entries, which repeats the
                        // default set before the switch.
                        if (Get<string>("Templates").Equals("0"))
                        {
                            _Preview_Side1_ColorPatch = Get<bool>("ImpositionColorPatch") ? _ColorPatch[1] : _ColorPatch[0];
                            _Preview_Side1_JobInfo = Get<bool>("ImpositionJobInformation") ? _JobInfo[1] : _JobInfo[0];
                        }
                        else
                        {
                            _Preview_Side1_ColorPatch = _ColorPatch[0];
                            _Preview_Side1_JobInfo = _JobInfo[0]; 
                        }
                        // Fold type "4" ignores the template for labels: all eight cells show
                        // _page_num01, read at vert for ORIGINAL and at edge otherwise.
                        if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                        {
                            for (int i = 0; i < 8; i++)
                                page_number[i] = _page_num01[vert];
                        }
                        else
                        {
                            for (int i = 0; i < 8; i++)
                                page_number[i] = _page_num01[edge];
                        }
                        break;
                    case "5":
                        // Fold type "5" handles only templates "0", "2" and "4"; any other
                        // template leaves the labels empty. All three read at edge with no
                        // rotation test and repeat one label across both cells of each row.
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                for (int i = 0; i < 2; i++)
                                {
                                    // Template "0": rows from top to bottom show _page_num03,
                                    // _page_num08, _page_num01 and _page_num02.
                                    page_number[i + 0] = _page_num03[edge];
                                    page_number[i + 2] = _page_num08[edge];
                                    page_number[i + 4] = _page_num01[edge];
                                    page_number[i + 6] = _page_num02[edge];
                                }
                                break;
                            case "2":
                                for (int i = 0; i < 2; i++)
                                {
                                    // Template "2": rows from top to bottom show _page_num08,
                                    // _page_num01, _page_num02 and _page_num03.
                                    page_number[i + 0] = _page_num08[edge];
                                    page_number[i + 2] = _page_num01[edge];
                                    page_number[i + 4] = _page_num02[edge];
                                    page_number[i + 6] = _page_num03[edge];
                                   }
                                break; 
                            case "4":
                                for (int i = 0; i < 2; i++)
                                {
                                    // Template "4": rows from top to bottom show _page_num06,
                                    // _page_num07, _page_num08 and _page_num01.
                                    page_number[i + 0] = _page_num06[edge];
                                    page_number[i + 2] = _page_num07[edge];
                                    page_number[i + 4] = _page_num08[edge];
                                    page_number[i + 6] = _page_num01[edge];
                                }
                                break;                            
                        }
                        break;
                    case "6":
                        // Fold type "6" groups templates "0" with "1" and "2" with "3", then
                        // selects the cell order by NupLayout. Templates outside "0" to "3" leave
                        // the labels empty.
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // The enum is cast to its numeric value and turned into a
                                    // string so it can be matched against "1" to "4". A NupLayout
                                    // with any other numeric value matches nothing and leaves the
                                    // labels empty.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Row-major from the top left: cell i shows table i + 1,
                                        // so 01 and 02 fill the top row and 07 and 08 the bottom
                                        // row.
                                        case "1":   //N_UP-1
                                            page_number[0] = _page_num01[vert];
                                            page_number[1] = _page_num02[vert];
                                            page_number[2] = _page_num03[vert];
                                            page_number[3] = _page_num04[vert];
                                            page_number[4] = _page_num05[vert];
                                            page_number[5] = _page_num06[vert];
                                            page_number[6] = _page_num07[vert];
                                            page_number[7] = _page_num08[vert];
                                            break;
                                        // Column-major: the left column shows 01 to 04 from top to
                                        // bottom and the right column 05 to 08. For example cell 3
                                        // is right column, row 1, so it gets _page_num06.
                                        case "2":   //N_UP-2
                                            page_number[0] = _page_num01[vert];
                                            page_number[1] = _page_num05[vert];
                                            page_number[2] = _page_num02[vert];
                                            page_number[3] = _page_num06[vert];
                                            page_number[4] = _page_num03[vert];
                                            page_number[5] = _page_num07[vert];
                                            page_number[6] = _page_num04[vert];
                                            page_number[7] = _page_num08[vert];
                                            break;
                                        // Row-major but right to left within each row: the top row
                                        // shows 02 then 01, and the bottom row 08 then 07.
                                        case "3":   //N_UP-3
                                            page_number[0] = _page_num02[vert];
                                            page_number[1] = _page_num01[vert];
                                            page_number[2] = _page_num04[vert];
                                            page_number[3] = _page_num03[vert];
                                            page_number[4] = _page_num06[vert];
                                            page_number[5] = _page_num05[vert];
                                            page_number[6] = _page_num08[vert];
                                            page_number[7] = _page_num07[vert];
                                            break;
                                        // Column-major starting from the right: the right column
                                        // shows 01 to 04 from top to bottom and the left column 05
                                        // to 08.
                                        case "4":   //N_UP-4
                                            page_number[0] = _page_num05[vert];
                                            page_number[1] = _page_num01[vert];
                                            page_number[2] = _page_num06[vert];
                                            page_number[3] = _page_num02[vert];
                                            page_number[4] = _page_num07[vert];
                                            page_number[5] = _page_num03[vert];
                                            page_number[6] = _page_num08[vert];
                                            page_number[7] = _page_num04[vert];
                                            break;
                                    }
                                }
                                else
                                {
                                    // When rotated the same four NupLayout values map to other
                                    // cell orders, all read at edge.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Same cell order as the ORIGINAL N_UP-4 case: right
                                        // column 01 to 04 top to bottom, left column 05 to 08.
                                        case "1":   //N_UP-1
                                            page_number[0] = _page_num05[edge];
                                            page_number[1] = _page_num01[edge];
                                            page_number[2] = _page_num06[edge];
                                            page_number[3] = _page_num02[edge];
                                            page_number[4] = _page_num07[edge];
                                            page_number[5] = _page_num03[edge];
                                            page_number[6] = _page_num08[edge];
                                            page_number[7] = _page_num04[edge];
                                            break;
                                        // Same cell order as the ORIGINAL N_UP-3 case: each row
                                        // reads right to left, 02 then 01 on top down to 08 then
                                        // 07 at the bottom.
                                        case "2":   //N_UP-2
                                            page_number[0] = _page_num02[edge];
                                            page_number[1] = _page_num01[edge];
                                            page_number[2] = _page_num04[edge];
                                            page_number[3] = _page_num03[edge];
                                            page_number[4] = _page_num06[edge];
                                            page_number[5] = _page_num05[edge];
                                            page_number[6] = _page_num08[edge];
                                            page_number[7] = _page_num07[edge];
                                            break;
                                        // Column-major from the bottom right going up: the right
                                        // column shows 04, 03, 02, 01 from top to bottom and the
                                        // left column 08, 07, 06, 05. Cell 7, bottom right, gets
                                        // _page_num01.
                                        case "3":   //N_UP-3
                                            page_number[0] = _page_num08[edge];
                                            page_number[1] = _page_num04[edge];
                                            page_number[2] = _page_num07[edge];
                                            page_number[3] = _page_num03[edge];
                                            page_number[4] = _page_num06[edge];
                                            page_number[5] = _page_num02[edge];
                                            page_number[6] = _page_num05[edge];
                                            page_number[7] = _page_num01[edge];
                                            break;
                                        // Plain descending order: cell i shows table 8 - i, so
                                        // cell 0 gets _page_num08 and cell 7 gets _page_num01.
                                        case "4":   //N_UP-4
                                            page_number[0] = _page_num08[edge];
                                            page_number[1] = _page_num07[edge];
                                            page_number[2] = _page_num06[edge];
                                            page_number[3] = _page_num05[edge];
                                            page_number[4] = _page_num04[edge];
                                            page_number[5] = _page_num03[edge];
                                            page_number[6] = _page_num02[edge];
                                            page_number[7] = _page_num01[edge];
                                            break;
                                    }
                                }
                                break;
                            // Templates "2" and "3" repeat every cell order used for templates "0"
                            // and "1" but with only odd-numbered tables: each table k there
                            // becomes table 2k - 1 here. For example N_UP-2 cell 1 used
                            // _page_num05, so here it uses _page_num09.
                            case "2":
                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Row-major: 01, 03 on the top row down to 13, 15 on the
                                        // bottom row.
                                        case "1":   //N_UP-1
                                            page_number[0] = _page_num01[vert];
                                            page_number[1] = _page_num03[vert];
                                            page_number[2] = _page_num05[vert];
                                            page_number[3] = _page_num07[vert];
                                            page_number[4] = _page_num09[vert];
                                            page_number[5] = _page_num11[vert];
                                            page_number[6] = _page_num13[vert];
                                            page_number[7] = _page_num15[vert];
                                            break;
                                        // Column-major: the left column shows 01, 03, 05, 07 and
                                        // the right column 09, 11, 13, 15.
                                        case "2":   //N_UP-2
                                            page_number[0] = _page_num01[vert];
                                            page_number[1] = _page_num09[vert];
                                            page_number[2] = _page_num03[vert];
                                            page_number[3] = _page_num11[vert];
                                            page_number[4] = _page_num05[vert];
                                            page_number[5] = _page_num13[vert];
                                            page_number[6] = _page_num07[vert];
                                            page_number[7] = _page_num15[vert];
                                            break;
                                        // Each row right to left: 03 then 01 on top, down to 15
                                        // then 13 at the bottom.
                                        case "3":   //N_UP-3
                                            page_number[0] = _page_num03[vert];
                                            page_number[1] = _page_num01[vert];
                                            page_number[2] = _page_num07[vert];
                                            page_number[3] = _page_num05[vert];
                                            page_number[4] = _page_num11[vert];
                                            page_number[5] = _page_num09[vert];
                                            page_number[6] = _page_num15[vert];
                                            page_number[7] = _page_num13[vert];
                                            break;
                                        // Column-major from the right: the right column shows 01,
                                        // 03, 05, 07 and the left column 09, 11, 13, 15.
                                        case "4":   //N_UP-4
                                            page_number[0] = _page_num09[vert];
                                            page_number[1] = _page_num01[vert];
                                            page_number[2] = _page_num11[vert];
                                            page_number[3] = _page_num03[vert];
                                            page_number[4] = _page_num13[vert];
                                            page_number[5] = _page_num05[vert];
                                            page_number[6] = _page_num15[vert];
                                            page_number[7] = _page_num07[vert];
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        // Rotated N_UP-1 uses the ORIGINAL N_UP-4 order with odd
                                        // tables, read at edge.
                                        case "1":   //N_UP-1
                                            page_number[0] = _page_num09[edge];
                                            page_number[1] = _page_num01[edge];
                                            page_number[2] = _page_num11[edge];
                                            page_number[3] = _page_num03[edge];
                                            page_number[4] = _page_num13[edge];
                                            page_number[5] = _page_num05[edge];
                                            page_number[6] = _page_num15[edge];
                                            page_number[7] = _page_num07[edge];
                                            break;
                                        // Rotated N_UP-2 uses the ORIGINAL N_UP-3 order with odd
                                        // tables, read at edge.
                                        case "2":   //N_UP-2
                                            page_number[0] = _page_num03[edge];
                                            page_number[1] = _page_num01[edge];
                                            page_number[2] = _page_num07[edge];
                                            page_number[3] = _page_num05[edge];
                                            page_number[4] = _page_num11[edge];
                                            page_number[5] = _page_num09[edge];
                                            page_number[6] = _page_num15[edge];
                                            page_number[7] = _page_num13[edge];
                                            break;
                                        // Column-major from the bottom right going up: the right
                                        // column shows 07, 05, 03, 01 from top to bottom and the
                                        // left column 15, 13, 11, 09.
                                        case "3":   //N_UP-3
                                            page_number[0] = _page_num15[edge];
                                            page_number[1] = _page_num07[edge];
                                            page_number[2] = _page_num13[edge];
                                            page_number[3] = _page_num05[edge];
                                            page_number[4] = _page_num11[edge];
                                            page_number[5] = _page_num03[edge];
                                            page_number[6] = _page_num09[edge];
                                            page_number[7] = _page_num01[edge];
                                            break;
                                        // Plain descending order of the odd tables: 15 in cell 0
                                        // down to 01 in cell 7.
                                        case "4":   //N_UP-4
                                            page_number[0] = _page_num15[edge];
                                            page_number[1] = _page_num13[edge];
                                            page_number[2] = _page_num11[edge];
                                            page_number[3] = _page_num09[edge];
                                            page_number[4] = _page_num07[edge];
                                            page_number[5] = _page_num05[edge];
                                            page_number[6] = _page_num03[edge];
                                            page_number[7] = _page_num01[edge];
                                            break;
                                    }
                                }
                                break;
                        }
                        break;
                    case "7":
                        // Fold type "7" reuses two of the fold "6" orders without reading
                        // NupLayout. Only templates "0", "1" and "2" are handled; others leave the
                        // labels empty.
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                // Template "0" matches fold "6" templates "0" and "1" with N_UP-1:
                                // row-major 01 to 08 at vert when ORIGINAL, and the
                                // right-then-left column order at edge when rotated.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    page_number[0] = _page_num01[vert];
                                    page_number[1] = _page_num02[vert];
                                    page_number[2] = _page_num03[vert];
                                    page_number[3] = _page_num04[vert];
                                    page_number[4] = _page_num05[vert];
                                    page_number[5] = _page_num06[vert];
                                    page_number[6] = _page_num07[vert];
                                    page_number[7] = _page_num08[vert];
                                }
                                else
                                {
                                    page_number[0] = _page_num05[edge];
                                    page_number[1] = _page_num01[edge];
                                    page_number[2] = _page_num06[edge];
                                    page_number[3] = _page_num02[edge];
                                    page_number[4] = _page_num07[edge];
                                    page_number[5] = _page_num03[edge];
                                    page_number[6] = _page_num08[edge];
                                    page_number[7] = _page_num04[edge];
                                }
                                break;
                            case "1":
                            case "2":
                                // Templates "1" and "2" match fold "6" templates "2" and "3" with
                                // N_UP-1: odd tables 01 to 15 row-major at vert when ORIGINAL, and
                                // 09, 01, 11, 03 and onward at edge when rotated.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    page_number[0] = _page_num01[vert];
                                    page_number[1] = _page_num03[vert];
                                    page_number[2] = _page_num05[vert];
                                    page_number[3] = _page_num07[vert];
                                    page_number[4] = _page_num09[vert];
                                    page_number[5] = _page_num11[vert];
                                    page_number[6] = _page_num13[vert];
                                    page_number[7] = _page_num15[vert];
                                }
                                else
                                {
                                    page_number[0] = _page_num09[edge];
                                    page_number[1] = _page_num01[edge];
                                    page_number[2] = _page_num11[edge];
                                    page_number[3] = _page_num03[edge];
                                    page_number[4] = _page_num13[edge];
                                    page_number[5] = _page_num05[edge];
                                    page_number[6] = _page_num15[edge];
                                    page_number[7] = _page_num07[edge];
                                }
                                break;
                        }
                        break;
                    // Any other fold type leaves all labels empty, while the positions,
                    // orientation and the default colour patch and job information stay set.
                    default:
                        break;
                }
            }
            else
            { //Side 2
                // On the back side the colour patch follows the ImpositionColorPatch flag for
                // every fold type. Only fold type "4" with template "0" later overrides it.
                if (!Get<bool>("ImpositionColorPatch"))
                    _Preview_Side2_ColorPatch = _ColorPatch[0];
                else
                    _Preview_Side2_ColorPatch = _ColorPatch[1];

                // The job information follows ImpositionJobInformation the same way, with the same
                // single override below.
                if (!Get<bool>("ImpositionJobInformation"))
                    _Preview_Side2_JobInfo = _JobInfo[0];
                else
                    _Preview_Side2_JobInfo = _JobInfo[1];

                // The back side reads the fold type afresh and switches on the same string values
                // as the front, but draws on different tables per case.
                fd_list = Get<string>("BindFoldPrintType");
                switch (fd_list)
                {
                    // Fold types "0" and "2" on the back use _page_num02 to _page_num16 in
                    // patterns that parallel the front side's cases for the same templates.
                    case "0":
                    case "2":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                // ORIGINAL: even cells, the left column, show _page_num02 and the
                                // right column _page_num03, at vert. Rotated: rows 0 and 2 show
                                // _page_num03 and rows 1 and 3 _page_num02 at edg2, whereas the
                                // front used edge here.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 8; i++)
                                    {
                                        if (i % 2 == 0)
                                            page_number[i] = _page_num02[vert];
                                        else
                                            page_number[i] = _page_num03[vert];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 8; i++)
                                    {
                                        if (i % 4 <= 1)
                                            page_number[i] = _page_num03[edg2];
                                        else
                                            page_number[i] = _page_num02[edg2];
                                    }
                                }
                                break;
                            case "1":
                                // ORIGINAL: each block's first row shows _page_num03, _page_num06
                                // at norm and its second row _page_num02, _page_num07 at vert,
                                // repeated for both halves.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        page_number[i * 4 + 0] = _page_num03[norm];
                                        page_number[i * 4 + 1] = _page_num06[norm];
                                        page_number[i * 4 + 2] = _page_num02[vert];
                                        page_number[i * 4 + 3] = _page_num07[vert];
                                    }
                                }
                                else
                                {
                                    // Rotated: the left column reads at edge and the right at
                                    // edg2, giving _page_num06, _page_num07 then _page_num03,
                                    // _page_num02 in each block.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        page_number[i * 4 + 0] = _page_num06[edge];
                                        page_number[i * 4 + 1] = _page_num07[edg2];
                                        page_number[i * 4 + 2] = _page_num03[edge];
                                        page_number[i * 4 + 3] = _page_num02[edg2];
                                    }
                                }
                                break;
                            case "2":
                                // Eight different tables with the left column at edge and the
                                // right at edg2, with no rotation test, as on the front.
                                page_number[0] = _page_num06[edge];
                                page_number[1] = _page_num03[edg2];
                                page_number[2] = _page_num11[edge];
                                page_number[3] = _page_num14[edg2];
                                page_number[4] = _page_num10[edge];
                                page_number[5] = _page_num15[edg2];
                                page_number[6] = _page_num07[edge];
                                page_number[7] = _page_num02[edg2];
                                break;
                            case "3":
                                // Each row repeats one label in both cells: rows show _page_num06,
                                // _page_num05, _page_num04 and _page_num03 at edg2, whereas the
                                // front template "3" read at edge.
                                for (int i = 0; i < 2; i++)
                                {
                                    page_number[i + 0] = _page_num06[edg2];
                                    page_number[i + 2] = _page_num05[edg2];
                                    page_number[i + 4] = _page_num04[edg2];
                                    page_number[i + 6] = _page_num03[edg2];
                                }
                                break;
                            case "4":
                                // ORIGINAL: each block shows _page_num03, _page_num05 then
                                // _page_num04, _page_num06 at vert. Rotated: _page_num05,
                                // _page_num06 then _page_num03, _page_num04 at edg2.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        page_number[i * 4 + 0] = _page_num03[vert];
                                        page_number[i * 4 + 1] = _page_num05[vert];
                                        page_number[i * 4 + 2] = _page_num04[vert];
                                        page_number[i * 4 + 3] = _page_num06[vert];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        page_number[i * 4 + 0] = _page_num05[edg2];
                                        page_number[i * 4 + 1] = _page_num06[edg2];
                                        page_number[i * 4 + 2] = _page_num03[edg2];
                                        page_number[i * 4 + 3] = _page_num04[edg2];
                                    }
                                }
                                break;
                            case "5":
                                // Template "5": rows show 11 and 12, 09 and 10, 07 and 08, then 05
                                // and 06, all at edg2, so the pairs descend while each row
                                // ascends.
                                page_number[0] = _page_num11[edg2];
                                page_number[1] = _page_num12[edg2];
                                page_number[2] = _page_num09[edg2];
                                page_number[3] = _page_num10[edg2];
                                page_number[4] = _page_num07[edg2];
                                page_number[5] = _page_num08[edg2];
                                page_number[6] = _page_num05[edg2];
                                page_number[7] = _page_num06[edg2];
                                break;
                            case "6":
                                // Template "6" uses the tables of template "5" and exchanges cells
                                // 0 and 3 and cells 4 and 7, the same swap the front applies
                                // between its templates "5" and "6".
                                page_number[0] = _page_num10[edg2];
                                page_number[1] = _page_num12[edg2];
                                page_number[2] = _page_num09[edg2];
                                page_number[3] = _page_num11[edg2];
                                page_number[4] = _page_num06[edg2];
                                page_number[5] = _page_num08[edg2];
                                page_number[6] = _page_num05[edg2];
                                page_number[7] = _page_num07[edg2];
                                break;
                        }
                        break;
                    case "1":
                    // As on the front, fold types "1" and "3" use the fold "0" and "2" cells with
                    // vert and norm exchanged and edge and edg2 exchanged for templates "0" to
                    // "3", while templates "4" to "6" also reorder.
                    case "3":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                // ORIGINAL reads _page_num02 and _page_num03 at norm; rotated
                                // gives rows 0 and 2 _page_num03 and rows 1 and 3 _page_num02 at
                                // edge.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 8; i++)
                                    {
                                        if (i % 2 == 0)
                                            page_number[i] = _page_num02[norm];
                                        else
                                            page_number[i] = _page_num03[norm];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 8; i++)
                                    {
                                        if (i % 4 <= 1)
                                            page_number[i] = _page_num03[edge];
                                        else
                                            page_number[i] = _page_num02[edge];
                                    }
                                }
                                break;
                            case "1":
                                // Same tables as fold "0" template "1" on the back, with the first
                                // row of each block at vert and the second at norm, and the
                                // rotated columns at edg2 then edge.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        page_number[i * 4 + 0] = _page_num03[vert];
                                        page_number[i * 4 + 1] = _page_num06[vert];
                                        page_number[i * 4 + 2] = _page_num02[norm];
                                        page_number[i * 4 + 3] = _page_num07[norm];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        page_number[i * 4 + 0] = _page_num06[edg2];
                                        page_number[i * 4 + 1] = _page_num07[edge];
                                        page_number[i * 4 + 2] = _page_num03[edg2];
                                        page_number[i * 4 + 3] = _page_num02[edge];
                                    }
                                }
                                break;
                            case "2":
                                // Same cells as the fold "0" template "2" back layout, with the
                                // left column at edg2 and the right at edge.
                                page_number[0] = _page_num06[edg2];
                                page_number[1] = _page_num03[edge];
                                page_number[2] = _page_num11[edg2];
                                page_number[3] = _page_num14[edge];
                                page_number[4] = _page_num10[edg2];
                                page_number[5] = _page_num15[edge];
                                page_number[6] = _page_num07[edg2];
                                page_number[7] = _page_num02[edge];
                                break;
                            case "3":
                                // Rows show _page_num06, _page_num05, _page_num04 and _page_num03,
                                // each repeated in both cells, at edge.
                                for (int i = 0; i < 2; i++)
                                {
                                    page_number[i + 0] = _page_num06[edge];
                                    page_number[i + 2] = _page_num05[edge];
                                    page_number[i + 4] = _page_num04[edge];
                                    page_number[i + 6] = _page_num03[edge];
                                }
                                break;
                            case "4":
                                // ORIGINAL: each block shows _page_num04, _page_num06 then
                                // _page_num03, _page_num05 at norm. Rotated: _page_num06,
                                // _page_num05 then _page_num04, _page_num03 at edge.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        page_number[i * 4 + 0] = _page_num04[norm];
                                        page_number[i * 4 + 1] = _page_num06[norm];
                                        page_number[i * 4 + 2] = _page_num03[norm];
                                        page_number[i * 4 + 3] = _page_num05[norm];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        page_number[i * 4 + 0] = _page_num06[edge];
                                        page_number[i * 4 + 1] = _page_num05[edge];
                                        page_number[i * 4 + 2] = _page_num04[edge];
                                        page_number[i * 4 + 3] = _page_num03[edge];
                                    }
                                }
                                break;
                            case "5":
                                // Template "5": plain descending order from _page_num12 in cell 0
                                // to _page_num05 in cell 7, all at edge.
                                page_number[0] = _page_num12[edge];
                                page_number[1] = _page_num11[edge];
                                page_number[2] = _page_num10[edge];
                                page_number[3] = _page_num09[edge];
                                page_number[4] = _page_num08[edge];
                                page_number[5] = _page_num07[edge];
                                page_number[6] = _page_num06[edge];
                                page_number[7] = _page_num05[edge];
                                break;
                            case "6":
                                // Template "6" exchanges cells 1 and 2 and cells 5 and 6 of
                                // template "5", so 11 and 10 trade places, and 07 and 06 likewise.
                                page_number[0] = _page_num12[edge];
                                page_number[1] = _page_num10[edge];
                                page_number[2] = _page_num11[edge];
                                page_number[3] = _page_num09[edge];
                                page_number[4] = _page_num08[edge];
                                page_number[5] = _page_num06[edge];
                                page_number[6] = _page_num07[edge];
                                page_number[7] = _page_num05[edge];
                                break;
                        }
                        break;
                    case "4":
                        // On the back, fold type "4" does depend on the template. Template "0"
                        // turns off both the colour patch and the job information and writes no
                        // labels, templates "1" and "2" fill every cell with _page_num02, and
                        // other templates write no labels and keep the flag-based choice.
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                _Preview_Side2_ColorPatch = _ColorPatch[0];
                                _Preview_Side2_JobInfo = _JobInfo[0];
                                break;
                            case "1":
                                // Template "1": _page_num02 read at vert for ORIGINAL and at edg2
                                // otherwise.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 8; i++)
                                        page_number[i] = _page_num02[vert];
                                }
                                else
                                {
                                    for (int i = 0; i < 8; i++)
                                        page_number[i] = _page_num02[edg2];
                                }
                                break;
                            case "2":
                                // Template "2": _page_num02 read at norm for ORIGINAL and at edge
                                // otherwise.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 8; i++)
                                        page_number[i] = _page_num02[norm];
                                }
                                else
                                {
                                    for (int i = 0; i < 8; i++)
                                        page_number[i] = _page_num02[edge];
                                }
                                break;
                        }
                        break;
                    case "5":
                        // Fold type "5" on the back handles templates "0", "2" and "4", with "0"
                        // and "2" sharing one layout; all read at edg2 and repeat one label across
                        // each row, whereas the front read at edge.
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                            case "2":
                                // Templates "0" and "2": rows show _page_num07, _page_num06,
                                // _page_num05 and _page_num04 from top to bottom.
                                for (int i = 0; i < 2; i++)
                                {
                                    page_number[i + 0] = _page_num07[edg2];
                                    page_number[i + 2] = _page_num06[edg2];
                                    page_number[i + 4] = _page_num05[edg2];
                                    page_number[i + 6] = _page_num04[edg2];
                                }
                                break;
                            case "4":
                                // Template "4": rows show _page_num05, _page_num04, _page_num03
                                // and _page_num02 from top to bottom.
                                for (int i = 0; i < 2; i++)
                                {
                                    page_number[i + 0] = _page_num05[edg2];
                                    page_number[i + 2] = _page_num04[edg2];
                                    page_number[i + 4] = _page_num03[edg2];
                                    page_number[i + 6] = _page_num02[edg2];
                                }
                                break;
                        }
                        break;
                    case "6":
                        // Fold type "6" on the back handles templates "1", "2" and "3" only, each
                        // with its own tables, so template "0" leaves every label empty here
                        // although the front handles it.
                        switch (Get<string>("Templates"))
                        {
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "1" uses _page_num09 to _page_num16. With ORIGINAL
                                    // the four NupLayout values give the same cell orders as the
                                    // front's templates "0" and "1", with table k there replaced
                                    // by table k + 8.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":   //N_UP-1
                                            // Row-major: 09 and 10 on the top row down to 15 and
                                            // 16 on the bottom row.
                                            page_number[0] = _page_num09[vert];
                                            page_number[1] = _page_num10[vert];
                                            page_number[2] = _page_num11[vert];
                                            page_number[3] = _page_num12[vert];
                                            page_number[4] = _page_num13[vert];
                                            page_number[5] = _page_num14[vert];
                                            page_number[6] = _page_num15[vert];
                                            page_number[7] = _page_num16[vert];
                                            break;
                                        case "2":   //N_UP-2
                                            // Column-major: the left column shows 09 to 12 and the
                                            // right column 13 to 16.
                                            page_number[0] = _page_num09[vert];
                                            page_number[1] = _page_num13[vert];
                                            page_number[2] = _page_num10[vert];
                                            page_number[3] = _page_num14[vert];
                                            page_number[4] = _page_num11[vert];
                                            page_number[5] = _page_num15[vert];
                                            page_number[6] = _page_num12[vert];
                                            page_number[7] = _page_num16[vert];
                                            break;
                                        case "3":   //N_UP-3
                                            // Each row right to left: 10 then 09 on top, down to
                                            // 16 then 15 at the bottom.
                                            page_number[0] = _page_num10[vert];
                                            page_number[1] = _page_num09[vert];
                                            page_number[2] = _page_num12[vert];
                                            page_number[3] = _page_num11[vert];
                                            page_number[4] = _page_num14[vert];
                                            page_number[5] = _page_num13[vert];
                                            page_number[6] = _page_num16[vert];
                                            page_number[7] = _page_num15[vert];
                                            break;
                                        case "4":   //N_UP-4
                                            // Column-major from the right: the right column shows
                                            // 09 to 12 and the left column 13 to 16.
                                            page_number[0] = _page_num13[vert];
                                            page_number[1] = _page_num09[vert];
                                            page_number[2] = _page_num14[vert];
                                            page_number[3] = _page_num10[vert];
                                            page_number[4] = _page_num15[vert];
                                            page_number[5] = _page_num11[vert];
                                            page_number[6] = _page_num16[vert];
                                            page_number[7] = _page_num12[vert];
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated template "1" reads at edg2 and uses orders that are
                                    // not the front's rotated orders shifted by 8, so each case
                                    // must be read on its own.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":   //N_UP-1
                                            // The left column shows 12, 11, 10, 09 and the right
                                            // column 16, 15, 14, 13 from top to bottom, so the
                                            // tables descend down each column.
                                            page_number[0] = _page_num12[edg2];
                                            page_number[1] = _page_num16[edg2];
                                            page_number[2] = _page_num11[edg2];
                                            page_number[3] = _page_num15[edg2];
                                            page_number[4] = _page_num10[edg2];
                                            page_number[5] = _page_num14[edg2];
                                            page_number[6] = _page_num09[edg2];
                                            page_number[7] = _page_num13[edg2];
                                            break;
                                        case "2":   //N_UP-2
                                            // Row pairs from the bottom up: the top row shows 15,
                                            // 16 and the bottom row 09, 10, with each row
                                            // ascending left to right.
                                            page_number[0] = _page_num15[edg2];
                                            page_number[1] = _page_num16[edg2];
                                            page_number[2] = _page_num13[edg2];
                                            page_number[3] = _page_num14[edg2];
                                            page_number[4] = _page_num11[edg2];
                                            page_number[5] = _page_num12[edg2];
                                            page_number[6] = _page_num09[edg2];
                                            page_number[7] = _page_num10[edg2];
                                            break;
                                        case "3":   //N_UP-3
                                            // Same order as ORIGINAL N_UP-2: left column 09 to 12,
                                            // right column 13 to 16.
                                            page_number[0] = _page_num09[edg2];
                                            page_number[1] = _page_num13[edg2];
                                            page_number[2] = _page_num10[edg2];
                                            page_number[3] = _page_num14[edg2];
                                            page_number[4] = _page_num11[edg2];
                                            page_number[5] = _page_num15[edg2];
                                            page_number[6] = _page_num12[edg2];
                                            page_number[7] = _page_num16[edg2];
                                            break;
                                        case "4":   //N_UP-4
                                            // Same order as ORIGINAL N_UP-1: row-major 09 to 16.
                                            page_number[0] = _page_num09[edg2];
                                            page_number[1] = _page_num10[edg2];
                                            page_number[2] = _page_num11[edg2];
                                            page_number[3] = _page_num12[edg2];
                                            page_number[4] = _page_num13[edg2];
                                            page_number[5] = _page_num14[edg2];
                                            page_number[6] = _page_num15[edg2];
                                            page_number[7] = _page_num16[edg2];
                                            break;
                                    }
                                }
                                break;
                            case "2":
                                // Template "2" uses the even tables _page_num02 to _page_num16, at
                                // vert when ORIGINAL and at edg2 otherwise.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":   //N_UP-1
                                            // Each row right to left over the even tables: 04 then
                                            // 02 on top, down to 16 then 14 at the bottom.
                                            page_number[0] = _page_num04[vert];
                                            page_number[1] = _page_num02[vert];
                                            page_number[2] = _page_num08[vert];
                                            page_number[3] = _page_num06[vert];
                                            page_number[4] = _page_num12[vert];
                                            page_number[5] = _page_num10[vert];
                                            page_number[6] = _page_num16[vert];
                                            page_number[7] = _page_num14[vert];
                                            break;
                                        case "2":   //N_UP-2
                                            // Column-major from the right: the right column shows
                                            // 02, 04, 06, 08 and the left column 10, 12, 14, 16.
                                            page_number[0] = _page_num10[vert];
                                            page_number[1] = _page_num02[vert];
                                            page_number[2] = _page_num12[vert];
                                            page_number[3] = _page_num04[vert];
                                            page_number[4] = _page_num14[vert];
                                            page_number[5] = _page_num06[vert];
                                            page_number[6] = _page_num16[vert];
                                            page_number[7] = _page_num08[vert];
                                            break;
                                        case "3":   //N_UP-3
                                            // Row-major: 02 in cell 0 up to 16 in cell 7.
                                            page_number[0] = _page_num02[vert];
                                            page_number[1] = _page_num04[vert];
                                            page_number[2] = _page_num06[vert];
                                            page_number[3] = _page_num08[vert];
                                            page_number[4] = _page_num10[vert];
                                            page_number[5] = _page_num12[vert];
                                            page_number[6] = _page_num14[vert];
                                            page_number[7] = _page_num16[vert];
                                            break;
                                        case "4":   //N_UP-4
                                            // Column-major from the left: the left column shows
                                            // 02, 04, 06, 08 and the right column 10, 12, 14, 16.
                                            page_number[0] = _page_num02[vert];
                                            page_number[1] = _page_num10[vert];
                                            page_number[2] = _page_num04[vert];
                                            page_number[3] = _page_num12[vert];
                                            page_number[4] = _page_num06[vert];
                                            page_number[5] = _page_num14[vert];
                                            page_number[6] = _page_num08[vert];
                                            page_number[7] = _page_num16[vert];
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":   //N_UP-1
                                            // Rotated N_UP-1 uses the ORIGINAL N_UP-4 column-major
                                            // order at edg2.
                                            page_number[0] = _page_num02[edg2];
                                            page_number[1] = _page_num10[edg2];
                                            page_number[2] = _page_num04[edg2];
                                            page_number[3] = _page_num12[edg2];
                                            page_number[4] = _page_num06[edg2];
                                            page_number[5] = _page_num14[edg2];
                                            page_number[6] = _page_num08[edg2];
                                            page_number[7] = _page_num16[edg2];
                                            break;
                                        case "2":   //N_UP-2
                                            // Rotated N_UP-2 uses the ORIGINAL N_UP-3 row-major
                                            // order at edg2.
                                            page_number[0] = _page_num02[edg2];
                                            page_number[1] = _page_num04[edg2];
                                            page_number[2] = _page_num06[edg2];
                                            page_number[3] = _page_num08[edg2];
                                            page_number[4] = _page_num10[edg2];
                                            page_number[5] = _page_num12[edg2];
                                            page_number[6] = _page_num14[edg2];
                                            page_number[7] = _page_num16[edg2];
                                            break;
                                        case "3":   //N_UP-3
                                            // The left column shows 08, 06, 04, 02 and the right
                                            // column 16, 14, 12, 10 from top to bottom, descending
                                            // down each column.
                                            page_number[0] = _page_num08[edg2];
                                            page_number[1] = _page_num16[edg2];
                                            page_number[2] = _page_num06[edg2];
                                            page_number[3] = _page_num14[edg2];
                                            page_number[4] = _page_num04[edg2];
                                            page_number[5] = _page_num12[edg2];
                                            page_number[6] = _page_num02[edg2];
                                            page_number[7] = _page_num10[edg2];
                                            break;
                                        case "4":   //N_UP-4
                                            // Row pairs from the bottom up: the top row shows 14,
                                            // 16 and the bottom row 02, 04.
                                            page_number[0] = _page_num14[edg2];
                                            page_number[1] = _page_num16[edg2];
                                            page_number[2] = _page_num10[edg2];
                                            page_number[3] = _page_num12[edg2];
                                            page_number[4] = _page_num06[edg2];
                                            page_number[5] = _page_num08[edg2];
                                            page_number[6] = _page_num02[edg2];
                                            page_number[7] = _page_num04[edg2];
                                            break;
                                    }
                                }
                                break;
                            case "3":
                                // Template "3" places the same tables in the same cells as
                                // template "2" for every NupLayout and rotation, but reads at norm
                                // instead of vert and at edge instead of edg2.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":   //N_UP-1
                                            page_number[0] = _page_num04[norm];
                                            page_number[1] = _page_num02[norm];
                                            page_number[2] = _page_num08[norm];
                                            page_number[3] = _page_num06[norm];
                                            page_number[4] = _page_num12[norm];
                                            page_number[5] = _page_num10[norm];
                                            page_number[6] = _page_num16[norm];
                                            page_number[7] = _page_num14[norm];
                                            break;
                                        case "2":   //N_UP-2
                                            page_number[0] = _page_num10[norm];
                                            page_number[1] = _page_num02[norm];
                                            page_number[2] = _page_num12[norm];
                                            page_number[3] = _page_num04[norm];
                                            page_number[4] = _page_num14[norm];
                                            page_number[5] = _page_num06[norm];
                                            page_number[6] = _page_num16[norm];
                                            page_number[7] = _page_num08[norm];
                                            break;
                                        case "3":   //N_UP-3
                                            page_number[0] = _page_num02[norm];
                                            page_number[1] = _page_num04[norm];
                                            page_number[2] = _page_num06[norm];
                                            page_number[3] = _page_num08[norm];
                                            page_number[4] = _page_num10[norm];
                                            page_number[5] = _page_num12[norm];
                                            page_number[6] = _page_num14[norm];
                                            page_number[7] = _page_num16[norm];
                                            break;
                                        case "4":   //N_UP-4
                                            page_number[0] = _page_num02[norm];
                                            page_number[1] = _page_num10[norm];
                                            page_number[2] = _page_num04[norm];
                                            page_number[3] = _page_num12[norm];
                                            page_number[4] = _page_num06[norm];
                                            page_number[5] = _page_num14[norm];
                                            page_number[6] = _page_num08[norm];
                                            page_number[7] = _page_num16[norm];
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated template "3": the same four orders as rotated
                                    // template "2", read at edge.
                                    switch (((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":   //N_UP-1
                                            page_number[0] = _page_num02[edge];
                                            page_number[1] = _page_num10[edge];
                                            page_number[2] = _page_num04[edge];
                                            page_number[3] = _page_num12[edge];
                                            page_number[4] = _page_num06[edge];
                                            page_number[5] = _page_num14[edge];
                                            page_number[6] = _page_num08[edge];
                                            page_number[7] = _page_num16[edge];
                                            break;
                                        case "2":   //N_UP-2
                                            page_number[0] = _page_num02[edge];
                                            page_number[1] = _page_num04[edge];
                                            page_number[2] = _page_num06[edge];
                                            page_number[3] = _page_num08[edge];
                                            page_number[4] = _page_num10[edge];
                                            page_number[5] = _page_num12[edge];
                                            page_number[6] = _page_num14[edge];
                                            page_number[7] = _page_num16[edge];
                                            break;
                                        case "3":   //N_UP-3
                                            page_number[0] = _page_num08[edge];
                                            page_number[1] = _page_num16[edge];
                                            page_number[2] = _page_num06[edge];
                                            page_number[3] = _page_num14[edge];
                                            page_number[4] = _page_num04[edge];
                                            page_number[5] = _page_num12[edge];
                                            page_number[6] = _page_num02[edge];
                                            page_number[7] = _page_num10[edge];
                                            break;
                                        case "4":   //N_UP-4
                                            page_number[0] = _page_num14[edge];
                                            page_number[1] = _page_num16[edge];
                                            page_number[2] = _page_num10[edge];
                                            page_number[3] = _page_num12[edge];
                                            page_number[4] = _page_num06[edge];
                                            page_number[5] = _page_num08[edge];
                                            page_number[6] = _page_num02[edge];
                                            page_number[7] = _page_num04[edge];
                                            break;
                                    }
                                }
                                break;
                        }
                        break;
                    case "7":
                        // Fold type "7" on the back handles templates "1" and "2" only; template
                        // "0" leaves all labels empty.
                        switch (Get<string>("Templates"))
                        {
                            case "1":
                                // Template "1" matches fold "6" template "2" with N_UP-1:
                                // right-to-left rows of even tables at vert, or the
                                // left-column-first order 02, 10, 04, 12 and onward at edg2 when
                                // rotated.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    page_number[0] = _page_num04[vert];
                                    page_number[1] = _page_num02[vert];
                                    page_number[2] = _page_num08[vert];
                                    page_number[3] = _page_num06[vert];
                                    page_number[4] = _page_num12[vert];
                                    page_number[5] = _page_num10[vert];
                                    page_number[6] = _page_num16[vert];
                                    page_number[7] = _page_num14[vert];
                                }
                                else
                                {
                                    page_number[0] = _page_num02[edg2];
                                    page_number[1] = _page_num10[edg2];
                                    page_number[2] = _page_num04[edg2];
                                    page_number[3] = _page_num12[edg2];
                                    page_number[4] = _page_num06[edg2];
                                    page_number[5] = _page_num14[edg2];
                                    page_number[6] = _page_num08[edg2];
                                    page_number[7] = _page_num16[edg2];
                                }
                                break;
                            case "2":
                                // Template "2" uses the same cells as template "1" but reads at
                                // norm and edge, matching fold "6" template "3" with N_UP-1.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    page_number[0] = _page_num04[norm];
                                    page_number[1] = _page_num02[norm];
                                    page_number[2] = _page_num08[norm];
                                    page_number[3] = _page_num06[norm];
                                    page_number[4] = _page_num12[norm];
                                    page_number[5] = _page_num10[norm];
                                    page_number[6] = _page_num16[norm];
                                    page_number[7] = _page_num14[norm];
                                }
                                else
                                {
                                    page_number[0] = _page_num02[edge];
                                    page_number[1] = _page_num10[edge];
                                    page_number[2] = _page_num04[edge];
                                    page_number[3] = _page_num12[edge];
                                    page_number[4] = _page_num06[edge];
                                    page_number[5] = _page_num14[edge];
                                    page_number[6] = _page_num08[edge];
                                    page_number[7] = _page_num16[edge];
                                }
                                break;
                        }
                        break;
                    // Any other back-side fold type leaves all labels empty while keeping the
                    // flag-based colour patch and job information.
                    default:
                        break;

                }
            }

            // All 25 slots are copied, not just the eight cells, so each _Preview_SideN array must
            // hold at least 25 entries. Slots 8 to 24 receive "" and 0, clearing the other grid
            // layouts' leftovers.
            for (int i = 0; i < 25; i++)
            {
                // The side is tested on every pass, and only the fields of the chosen side are
                // written; the other side's preview fields keep whatever they held.
                if (nSide == 1)
                {
                    _Preview_Side1_Number[i] = page_number[i];
                    _Preview_Side1_Page[i] = page_orient[i];
                    _Preview_Side1_Page_Left[i] = page_numL[i];
                    _Preview_Side1_Page_Top[i] = page_numT[i];
                }
                else
                {
                    _Preview_Side2_Number[i] = page_number[i];
                    _Preview_Side2_Page[i] = page_orient[i];
                    _Preview_Side2_Page_Left[i] = page_numL[i];
                    _Preview_Side2_Page_Top[i] = page_numT[i];
                }
            }
        }
    }
}
