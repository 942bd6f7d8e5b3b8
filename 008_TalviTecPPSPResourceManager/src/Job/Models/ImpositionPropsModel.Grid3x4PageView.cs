/*
 * Fills one side of a 3-column by 4-row sheet preview. For each of the twelve cells it sets a page
 * label, an orientation label, and a left and top position, then copies the result into the shared
 * Side1 or Side2 preview arrays. PageView_3x4 reads job settings through Get<T>: finish sheet
 * direction, finished rotation, bind/fold/print type, template and N-up layout. For each
 * combination it picks which _page_numNN entry, under which rotation key, each cell receives. It
 * also chooses the colour-patch and job-information entries for the side and passes the grid size
 * to SetPageMark, SetBackMark and SetBackSignature. All choices go into local buffers first, and
 * the preview fields are written only in the final copy loop.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        #region 3*4
        /// <summary>
        /// Builds the preview for side nSide. A value of 1 takes the front branch and any other
        /// value takes the back branch. Cells are numbered row by row, so cell = row * 3 + column,
        /// and cell 7 is row 2, column 1. A combination of settings with no matching case leaves
        /// every label as an empty string. Positions and orientation are still written for all
        /// twelve cells in that case. The method returns nothing: its whole result is the state
        /// written into the side's preview fields, colour patch and job information.
        /// </summary>
        private void PageView_3x4(int nSide)
        {
            // All four buffers have 25 slots, but a 3x4 sheet uses only slots 0..11. Slots 12..24
            // stay at "" or 0.0 and are still copied at the end, so they overwrite whatever an
            // earlier call left in those preview slots.
            string[] strPageNumber = new string[25];
            string[] strPageOrient = new string[25];
            double[] dblPageLeft = new double[25];
            double[] dblPageTop = new double[25];
            // Orientation label shared by all twelve cells. It is taken from slot 0 or slot 1 of
            // _page_orient, depending on sheet direction and rotation.
            string strArtDir = "";
            // These four values are used as keys into every _page_numNN collection, so the same
            // page number is taken in one of four variants keyed 0, 90, 180 or 270. They are
            // locals rather than constants, but nothing in the method reassigns them.
            int portrait = 0;
            int landscape = 90;
            int portraitInverted = 180;
            int landscapeInverted = 270;

      

            // Sets the grid to 3 columns by 4 rows. These fields are assigned before the mark
            // calls below, which receive them as arguments.
            _SheetNum_X = 3;
            _SheetNum_Y = 4;
            // Resets every slot. Without this, a new string[] holds nulls, and a branch that fills
            // only some cells, or none, would copy null labels into the preview. After the reset
            // the final copy always writes "" and 0.0 for untouched slots.
            for( int i = 0; i < 25; i++)
            {
                strPageNumber[i] = "";
                strPageOrient[i] = "";
                dblPageLeft[i] = 0.0;
                dblPageTop[i] = 0.0;
            }

            // The slot of _page_orient depends on both direction and rotation and behaves like an
            // exclusive-or. SHORT_EDGE with rotation OFF gives slot 0, and SHORT_EDGE with any
            // other rotation gives slot 1. Any other direction with rotation OFF gives slot 1, and
            // with any other rotation gives slot 0.
            if (Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    // Slot 0 is used only for SHORT_EDGE with OFF in this branch.
                    strArtDir = _page_orient[(int)0];
                }
                else
                {
                    strArtDir = _page_orient[(int)1];
                }
            }
            else
            {
                // Every direction value other than SHORT_EDGE lands here, so the slot choice is
                // the inverse of the branch above. Swapping the two branches would turn every
                // cell's orientation the other way.
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    strArtDir = _page_orient[(int)1];
                }
                else
                {
                    strArtDir = _page_orient[(int)0];
                }
            }
            
            // Places cells on a fixed 40-unit pitch starting at 69 from the left and 49 from the
            // top. The column is i % 3 and the row is i / 3. Example: i = 7 gives column 1 and row
            // 2, so left = 69 + 40 = 109 and top = 49 + 80 = 129. Orientation and positions are
            // set before any page label, so cells that later get no label keep them.
            for( int i = 0; i < 12; i++)
            {
                strPageOrient[i] = strArtDir;
                dblPageLeft[i] = 69.0 + (i % 3) * 40.0;
                // The division i / 3 is done on ints before the cast, so it truncates to the row
                // index. Example: i = 11 gives row 3 and top = 49 + 120 = 169. The last row starts
                // 120 units below the first.
                dblPageTop[i] = 49 + (double)(i / 3) * 40.0;
            }


            // The mark calls run before any page label is chosen. Each receives either the 3x4
            // grid size or 0, 0, so a change to the grid fields above also changes what these
            // calls get.
            SetPageMark( nSide, _SheetNum_X, _SheetNum_Y );
            // When BackMark is false the size passed is 0, 0. When it is true the size is 3, 4
            // from the fields set above.
            if( ( Get<bool>("BackMark") ) == false )
            {
                SetBackMark( 0, 0 );
            }
            else
            {
                SetBackMark( _SheetNum_X, _SheetNum_Y );
            }

            // BackSignature follows the same rule as BackMark, independently of it: false passes
            // 0, 0 and true passes 3, 4.
            if( ( Get<bool>("BackSignature") ) == false )
            {
                SetBackSignature( 0, 0 );
            }
            else
            {
                SetBackSignature( _SheetNum_X, _SheetNum_Y );
            }

            // 1st :: Side1
            if( nSide == 1 )
            {
                // The front side starts with index 0 for both colour patch and job information.
                // Only side-stitching with template "0" below reads the flags and can switch
                // either one to index 1.
                _Preview_Side1_ColorPatch = _ColorPatch[0];
                _Preview_Side1_JobInfo = _JobInfo[0];
                // Dispatches on the bind/fold/print type as a string. A type with no case leaves
                // every label empty. Inside each case, the template string picks the arrangement,
                // and some cases also read FinishedRotate and NupLayout.
                switch( Get<string>("BindFoldPrintType") )
                {
                    // Types "0" and "2" share the same arrangements. On the front they use the
                    // landscape key for every cell, whatever the rotation setting.
                    case "0":                  // Bind Img On(Short Edge) Bind
                    case "2":
                        switch( Get<string>("Templates") )
                        {
                            case "0":
                                // Template "0" alternates two pages by row. i % 6 is 0..2 for rows
                                // 0 and 2 and 3..5 for rows 1 and 3. Example: i = 4 gives 4, a
                                // row-1 cell, which gets _page_num01. i = 7 gives 1, a row-2 cell,
                                // which gets _page_num04.
                                for( int i = 0; i < 12; i++ )
                                {
                                    if( ( i % 6 ) <= 2 )
                                    {
                                        strPageNumber[i] = _page_num04[landscape];
                                    }
                                    else
                                    {
                                        strPageNumber[i] = _page_num01[landscape];
                                    }
                                }
                                break;

                            case "3":
                                // Template "3" gives each row a single page. Each pass fills one
                                // column position in all four rows. Example: i = 2 writes cells 2,
                                // 5, 8 and 11, the right column. From top to bottom the rows hold
                                // pages 07, 08, 01 and 02.
                                for( int i = 0; i < 3; i++ )
                                {
                                    strPageNumber[0 + i] = _page_num07[landscape];
                                    strPageNumber[3 + i] = _page_num08[landscape];
                                    strPageNumber[6 + i] = _page_num01[landscape];
                                    strPageNumber[9 + i] = _page_num02[landscape];
                                }
                                break;

                            // Any other template leaves all labels empty for these types, while
                            // positions and orientation stay set.
                            default:
                                break;
                        }
                        break;

                    // Types "1" and "3" use the same page patterns as "0" and "2" above, with the
                    // landscapeInverted key. Only the rotation of each label differs between the
                    // two type groups.
                    case "1" :     // Bind Left(Long Edge)
                    case "3" :     // Bind Right(Long Edge)
                        switch( Get<string>("Templates") )
                        {
                            case "0":
                                // Same row alternation as the short-edge case: rows 0 and 2 take
                                // page 04, and rows 1 and 3 take page 01.
                                for( int i = 0; i < 12; i++ )
                                {
                                    if( ( i % 6 ) <= 2 )
                                    {
                                        strPageNumber[i] = _page_num04[landscapeInverted];
                                    }
                                    else
                                    {
                                        strPageNumber[i] = _page_num01[landscapeInverted];
                                    }
                                }
                                break;

                            case "3":
                                // Same one-page-per-row layout as template "3" above, with pages
                                // 07, 08, 01 and 02 from the top row down.
                                for( int i = 0; i < 3; i++ )
                                {
                                    strPageNumber[0 + i] = _page_num07[landscapeInverted];
                                    strPageNumber[3 + i] = _page_num08[landscapeInverted];
                                    strPageNumber[6 + i] = _page_num01[landscapeInverted];
                                    strPageNumber[9 + i] = _page_num02[landscapeInverted];
                                }
                                break;

                            default:
                                break;
                        }
                        break;

                    case "4" :     // Side-Stitching
                        // For side-stitching, only template "0" lets the ImpositionColorPatch and
                        // ImpositionJobInformation flags choose index 1. Every other template
                        // keeps index 0 for both. The page labels further down do not depend on
                        // the template.
                        if (Get<string>("Templates").Equals("0"))
                        {
                            // false keeps index 0 of _ColorPatch and true selects index 1.
                            if( Get<bool>("ImpositionColorPatch") == false )
                            {
                                _Preview_Side1_ColorPatch = _ColorPatch[0];
                            }
                            else
                            {
                                _Preview_Side1_ColorPatch = _ColorPatch[1];
                            }
                            // Job information follows the same rule, false to index 0 and true to
                            // index 1, independently of the colour patch.
                            if( Get<bool>("ImpositionJobInformation") == false )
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
                            // Other templates assign the same index-0 entries already set at the
                            // start of the front branch, so both values end up as they began.
                            _Preview_Side1_ColorPatch = _ColorPatch[0];
                            _Preview_Side1_JobInfo = _JobInfo[0];
                        }
                        // All twelve cells show page 01. FinishedRotate OFF selects the portrait
                        // key, and any other value selects the landscape key.
                        if( Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP )
                        {
                            for( int i = 0; i < 12; i++ )
                            {
                                strPageNumber[i] = _page_num01[portrait];
                            }
                        }
                        else
                        {
                            for( int i = 0; i < 12; i++ )
                            {
                                strPageNumber[i] = _page_num01[landscape];
                            }
                        }
                        break;

                    // Book arrangements fill whole rows or whole columns with one page each.
                    // Templates "0", "2" and "4" are row-based with the landscape key, and "1" and
                    // "3" are column-based with the portrait key. Rotation is not read here.
                    case "5" : // Book
                        switch( Get<string>("Templates") )
                        {
                            case "0":
                                // From top to bottom the rows get pages 03, 08, 01 and 02.
                                // Example: i = 1 writes cells 1, 4, 7 and 10, the middle column of
                                // every row.
                                for( int i = 0; i < 3; i++ )
                                {
                                    strPageNumber[0 + i] = _page_num03[landscape];
                                    strPageNumber[3 + i] = _page_num08[landscape];
                                    strPageNumber[6 + i] = _page_num01[landscape];
                                    strPageNumber[9 + i] = _page_num02[landscape]; 
                                }
                                break;

                            case "1":
                                // This loop runs over the four rows. i * 3 is the first cell of
                                // row i, so columns 0, 1 and 2 get pages 03, 06 and 01 in every
                                // row. Example: i = 2 writes cells 6, 7 and 8.
                                for( int i = 0; i < 4; i++ )
                                {
                                    strPageNumber[i * 3 + 0] = _page_num03[portrait];
                                    strPageNumber[i * 3 + 1] = _page_num06[portrait];
                                    strPageNumber[i * 3 + 2] = _page_num01[portrait];
                                }
                                break;

                            case "2":
                                // From top to bottom the rows get 08, 01, 02 and 03. This is the
                                // template "0" row order moved up one row, with 03 moved from the
                                // top row to the bottom.
                                for( int i = 0; i < 3; i++ )
                                {
                                    strPageNumber[0 + i] = _page_num08[landscape];
                                    strPageNumber[3 + i] = _page_num01[landscape];
                                    strPageNumber[6 + i] = _page_num02[landscape];
                                    strPageNumber[9 + i] = _page_num03[landscape];
                                }
                                break;

                            case "3":
                                // Columns 0, 1 and 2 get pages 05, 06 and 01 in every row. Only
                                // column 0 differs from template "1".
                                for( int i = 0; i < 4; i++ )
                                {
                                    strPageNumber[i * 3 + 0] = _page_num05[portrait];
                                    strPageNumber[i * 3 + 1] = _page_num06[portrait];
                                    strPageNumber[i * 3 + 2] = _page_num01[portrait];
                                }
                                break;

                            case "4":
                                // From top to bottom the rows get pages 06, 07, 08 and 01.
                                for( int i = 0; i < 3; i++ )
                                {
                                    strPageNumber[0 + i] = _page_num06[landscape];
                                    strPageNumber[3 + i] = _page_num07[landscape];
                                    strPageNumber[6 + i] = _page_num08[landscape];
                                    strPageNumber[9 + i] = _page_num01[landscape]; 
                                }
                                break;

                            // Other templates leave the labels empty.
                            default:
                                break;
                        }
                        break;

                    // Booklet pages differ per cell. Templates "0" and "1" place pages 01..12, and
                    // templates "2" and "3" place the odd pages 01..23. Within each,
                    // FinishedRotate picks the portrait or landscape key and NupLayout picks the
                    // reading order. Templates other than "0".."3" have no case and leave labels
                    // empty.
                    case "6" : // Booklet Type 1
                        switch( Get<string>("Templates") )
                        {
                            case "0":
                            case "1":
                                // With rotation OFF, every label takes the portrait key.
                                if( Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP )
                                {
                                    // The enum value is cast to int and then uint, and its decimal
                                    // text is matched against "1".."4". Any other value, including
                                    // 0, matches no case and leaves every label empty. Example: a
                                    // member whose value is 2 becomes "2" and selects the
                                    // column-wise order.
                                    uint uPageLayout = (uint)(int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout");
                                    switch( uPageLayout.ToString() )
                                    {
                                        // Layout "1" is row-major, left to right and then top to
                                        // bottom, so cell i holds page i + 1. Example: cell 5 (row
                                        // 1, column 2) gets page 06.
                                        case "1":
                                            strPageNumber[0] = _page_num01[portrait];
                                            strPageNumber[1] = _page_num02[portrait];
                                            strPageNumber[2] = _page_num03[portrait];
                                            strPageNumber[3] = _page_num04[portrait];
                                            strPageNumber[4] = _page_num05[portrait];
                                            strPageNumber[5] = _page_num06[portrait];
                                            strPageNumber[6] = _page_num07[portrait];
                                            strPageNumber[7] = _page_num08[portrait];
                                            strPageNumber[8] = _page_num09[portrait];
                                            strPageNumber[9] = _page_num10[portrait];
                                            strPageNumber[10] = _page_num11[portrait];
                                            strPageNumber[11] = _page_num12[portrait];
                                            break;

                                        // Layout "2" is column-major, top to bottom and then left
                                        // to right. Cell (r, c) holds page c * 4 + r + 1. Example:
                                        // cell 5 (r 1, c 2) gets 8 + 1 + 1 = page 10.
                                        case "2":
                                            strPageNumber[0] = _page_num01[portrait];
                                            strPageNumber[1] = _page_num05[portrait];
                                            strPageNumber[2] = _page_num09[portrait];
                                            strPageNumber[3] = _page_num02[portrait];
                                            strPageNumber[4] = _page_num06[portrait];
                                            strPageNumber[5] = _page_num10[portrait];
                                            strPageNumber[6] = _page_num03[portrait];
                                            strPageNumber[7] = _page_num07[portrait];
                                            strPageNumber[8] = _page_num11[portrait];
                                            strPageNumber[9] = _page_num04[portrait];
                                            strPageNumber[10] = _page_num08[portrait];
                                            strPageNumber[11] = _page_num12[portrait];
                                            break;

                                        // Layout "3" is row-major, but each row runs right to
                                        // left. Cell (r, c) holds r * 3 + (3 - c). Example: cell 4
                                        // (r 1, c 1) gets 3 + 2 = page 05, and cell 2 gets page
                                        // 01.
                                        case "3":
                                            strPageNumber[0] = _page_num03[portrait];
                                            strPageNumber[1] = _page_num02[portrait];
                                            strPageNumber[2] = _page_num01[portrait];
                                            strPageNumber[3] = _page_num06[portrait];
                                            strPageNumber[4] = _page_num05[portrait];
                                            strPageNumber[5] = _page_num04[portrait];
                                            strPageNumber[6] = _page_num09[portrait];
                                            strPageNumber[7] = _page_num08[portrait];
                                            strPageNumber[8] = _page_num07[portrait];
                                            strPageNumber[9] = _page_num12[portrait];
                                            strPageNumber[10] = _page_num11[portrait];
                                            strPageNumber[11] = _page_num10[portrait];
                                            break;

                                        // Layout "4" is column-major starting from the right
                                        // column. Cell (r, c) holds (2 - c) * 4 + r + 1. Example:
                                        // cell 0 gets 8 + 1 = page 09, cell 4 gets page 06, and
                                        // cell 11 (r 3, c 2) gets page 04.
                                        case "4":
                                            strPageNumber[0] = _page_num09[portrait];
                                            strPageNumber[1] = _page_num05[portrait];
                                            strPageNumber[2] = _page_num01[portrait];
                                            strPageNumber[3] = _page_num10[portrait];
                                            strPageNumber[4] = _page_num06[portrait];
                                            strPageNumber[5] = _page_num02[portrait];
                                            strPageNumber[6] = _page_num11[portrait];
                                            strPageNumber[7] = _page_num07[portrait];
                                            strPageNumber[8] = _page_num03[portrait];
                                            strPageNumber[9] = _page_num12[portrait];
                                            strPageNumber[10] = _page_num08[portrait];
                                            strPageNumber[11] = _page_num04[portrait];
                                            break;
                                    }
                                }
                                else
                                {
                                    // With rotation on, every label takes the landscape key and
                                    // the orders are reassigned. Layout "1" here matches unrotated
                                    // layout "4", and layout "2" matches unrotated layout "3".
                                    // Values outside "1".."4" again leave labels empty.
                                    uint uPageLayout = (uint)(int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout");
                                    switch( uPageLayout.ToString() )
                                    {
                                        case "1":
                                            strPageNumber[0] = _page_num09[landscape];
                                            strPageNumber[1] = _page_num05[landscape];
                                            strPageNumber[2] = _page_num01[landscape];
                                            strPageNumber[3] = _page_num10[landscape];
                                            strPageNumber[4] = _page_num06[landscape];
                                            strPageNumber[5] = _page_num02[landscape];
                                            strPageNumber[6] = _page_num11[landscape];
                                            strPageNumber[7] = _page_num07[landscape];
                                            strPageNumber[8] = _page_num03[landscape];
                                            strPageNumber[9] = _page_num12[landscape];
                                            strPageNumber[10] = _page_num08[landscape];
                                            strPageNumber[11] = _page_num04[landscape];
                                            break;

                                        case "2":
                                            strPageNumber[0] = _page_num03[landscape];
                                            strPageNumber[1] = _page_num02[landscape];
                                            strPageNumber[2] = _page_num01[landscape];
                                            strPageNumber[3] = _page_num06[landscape];
                                            strPageNumber[4] = _page_num05[landscape];
                                            strPageNumber[5] = _page_num04[landscape];
                                            strPageNumber[6] = _page_num09[landscape];
                                            strPageNumber[7] = _page_num08[landscape];
                                            strPageNumber[8] = _page_num07[landscape];
                                            strPageNumber[9] = _page_num12[landscape];
                                            strPageNumber[10] = _page_num11[landscape];
                                            strPageNumber[11] = _page_num10[landscape]; 
                                            break;

                                        // Layout "3" runs up the right column from the bottom,
                                        // then up each column to the left. Cell (r, c) holds (2 -
                                        // c) * 4 + (3 - r) + 1. Example: cell 11 gets page 01,
                                        // cell 5 (r 1, c 2) gets 0 + 2 + 1 = page 03, and cell 0
                                        // gets page 12.
                                        case "3":
                                            strPageNumber[0] = _page_num12[landscape];
                                            strPageNumber[1] = _page_num08[landscape];
                                            strPageNumber[2] = _page_num04[landscape];
                                            strPageNumber[3] = _page_num11[landscape];
                                            strPageNumber[4] = _page_num07[landscape];
                                            strPageNumber[5] = _page_num03[landscape];
                                            strPageNumber[6] = _page_num10[landscape];
                                            strPageNumber[7] = _page_num06[landscape];
                                            strPageNumber[8] = _page_num02[landscape];
                                            strPageNumber[9] = _page_num09[landscape];
                                            strPageNumber[10] = _page_num05[landscape];
                                            strPageNumber[11] = _page_num01[landscape];
                                            break;

                                        // Layout "4" is the full reverse of row-major, so cell i
                                        // holds page 12 - i. Example: cell 0 gets 12 and cell 11
                                        // gets 01.
                                        case "4":
                                            strPageNumber[0] = _page_num12[landscape];
                                            strPageNumber[1] = _page_num11[landscape];
                                            strPageNumber[2] = _page_num10[landscape];
                                            strPageNumber[3] = _page_num09[landscape];
                                            strPageNumber[4] = _page_num08[landscape];
                                            strPageNumber[5] = _page_num07[landscape];
                                            strPageNumber[6] = _page_num06[landscape];
                                            strPageNumber[7] = _page_num05[landscape];
                                            strPageNumber[8] = _page_num04[landscape];
                                            strPageNumber[9] = _page_num03[landscape];
                                            strPageNumber[10] = _page_num02[landscape];
                                            strPageNumber[11] = _page_num01[landscape];
                                            break;
                                    }
                                }
                                break;

                            // Same four reading orders as templates "0" and "1", but the nth page
                            // in each order is the nth odd page, 2n - 1. Example: where layout "1"
                            // above put page 06 in cell 5, this puts page 11.
                            case "2":
                            case "3":
                                if( Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP )
                                {
                                    // Portrait key. NupLayout picks the order, and unmatched
                                    // values leave labels empty.
                                    uint uPageLayout = (uint)(int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout");
                                    switch( uPageLayout.ToString() )
                                    {
                                        // Row-major odd pages: cell i holds page 2i + 1, so cell
                                        // 11 gets 23.
                                        case "1":
                                            strPageNumber[0] = _page_num01[portrait];
                                            strPageNumber[1] = _page_num03[portrait];
                                            strPageNumber[2] = _page_num05[portrait];
                                            strPageNumber[3] = _page_num07[portrait];
                                            strPageNumber[4] = _page_num09[portrait];
                                            strPageNumber[5] = _page_num11[portrait];
                                            strPageNumber[6] = _page_num13[portrait];
                                            strPageNumber[7] = _page_num15[portrait];
                                            strPageNumber[8] = _page_num17[portrait];
                                            strPageNumber[9] = _page_num19[portrait];
                                            strPageNumber[10] = _page_num21[portrait];
                                            strPageNumber[11] = _page_num23[portrait];
                                            break;

                                        // Column-major odd pages: cell (r, c) holds 2 * (c * 4 +
                                        // r) + 1. Example: cell 4 (r 1, c 1) gets 2 * 5 + 1 = page
                                        // 11.
                                        case "2":
                                            strPageNumber[0] = _page_num01[portrait];
                                            strPageNumber[1] = _page_num09[portrait];
                                            strPageNumber[2] = _page_num17[portrait];
                                            strPageNumber[3] = _page_num03[portrait];
                                            strPageNumber[4] = _page_num11[portrait];
                                            strPageNumber[5] = _page_num19[portrait];
                                            strPageNumber[6] = _page_num05[portrait];
                                            strPageNumber[7] = _page_num13[portrait];
                                            strPageNumber[8] = _page_num21[portrait];
                                            strPageNumber[9] = _page_num07[portrait];

                                            strPageNumber[10] = _page_num15[portrait];
                                            strPageNumber[11] = _page_num23[portrait];
                                            break;

                                        // Rows run right to left with odd pages. Cell 2 gets 01,
                                        // cell 0 gets 05, and cell 3 gets 11.
                                        case "3":
                                            strPageNumber[0] = _page_num05[portrait];
                                            strPageNumber[1] = _page_num03[portrait];
                                            strPageNumber[2] = _page_num01[portrait];
                                            strPageNumber[3] = _page_num11[portrait];
                                            strPageNumber[4] = _page_num09[portrait];
                                            strPageNumber[5] = _page_num07[portrait];
                                            strPageNumber[6] = _page_num17[portrait];
                                            strPageNumber[7] = _page_num15[portrait];
                                            strPageNumber[8] = _page_num13[portrait];
                                            strPageNumber[9] = _page_num23[portrait];
                                            strPageNumber[10] = _page_num21[portrait];
                                            strPageNumber[11] = _page_num19[portrait];
                                            break;

                                        // Right column first, top to bottom. Cell 2 gets 01, cell
                                        // 5 gets 03, and cell 0 gets 17.
                                        case "4":
                                            strPageNumber[0] = _page_num17[portrait];
                                            strPageNumber[1] = _page_num09[portrait];
                                            strPageNumber[2] = _page_num01[portrait];
                                            strPageNumber[3] = _page_num19[portrait];
                                            strPageNumber[4] = _page_num11[portrait];
                                            strPageNumber[5] = _page_num03[portrait];
                                            strPageNumber[6] = _page_num21[portrait];
                                            strPageNumber[7] = _page_num13[portrait];
                                            strPageNumber[8] = _page_num05[portrait];
                                            strPageNumber[9] = _page_num23[portrait];
                                            strPageNumber[10] = _page_num15[portrait];
                                            strPageNumber[11] = _page_num07[portrait];
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated odd-page variant with the landscape key. As with
                                    // pages 01..12, layout "1" uses the right-column-first order
                                    // and layout "2" uses the right-to-left row order.
                                    uint uPageLayout = (uint)(int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout");
                                    switch( uPageLayout.ToString() )
                                    {
                                        case "1":
                                            strPageNumber[0] = _page_num17[landscape];
                                            strPageNumber[1] = _page_num09[landscape];
                                            strPageNumber[2] = _page_num01[landscape];
                                            strPageNumber[3] = _page_num19[landscape];
                                            strPageNumber[4] = _page_num11[landscape];
                                            strPageNumber[5] = _page_num03[landscape];
                                            strPageNumber[6] = _page_num21[landscape];
                                            strPageNumber[7] = _page_num13[landscape];
                                            strPageNumber[8] = _page_num05[landscape];
                                            strPageNumber[9] = _page_num23[landscape];
                                            strPageNumber[10] = _page_num15[landscape];
                                            strPageNumber[11] = _page_num07[landscape];
                                            break;

                                        case "2":
                                            strPageNumber[0] = _page_num05[landscape];
                                            strPageNumber[1] = _page_num03[landscape];
                                            strPageNumber[2] = _page_num01[landscape];
                                            strPageNumber[3] = _page_num11[landscape];
                                            strPageNumber[4] = _page_num09[landscape];
                                            strPageNumber[5] = _page_num07[landscape];
                                            strPageNumber[6] = _page_num17[landscape];
                                            strPageNumber[7] = _page_num15[landscape];
                                            strPageNumber[8] = _page_num13[landscape];
                                            strPageNumber[9] = _page_num23[landscape];
                                            strPageNumber[10] = _page_num21[landscape];
                                            strPageNumber[11] = _page_num19[landscape];
                                            break;

                                        // Layout "3" runs up the right column from the bottom.
                                        // Cell 11 gets 01, cell 8 gets 03, and cell 0 gets 23.
                                        case "3":
                                            strPageNumber[0] = _page_num23[landscape];
                                            strPageNumber[1] = _page_num15[landscape];
                                            strPageNumber[2] = _page_num07[landscape];
                                            strPageNumber[3] = _page_num21[landscape];
                                            strPageNumber[4] = _page_num13[landscape];
                                            strPageNumber[5] = _page_num05[landscape];
                                            strPageNumber[6] = _page_num19[landscape];
                                            strPageNumber[7] = _page_num11[landscape];
                                            strPageNumber[8] = _page_num03[landscape];
                                            strPageNumber[9] = _page_num17[landscape];
                                            strPageNumber[10] = _page_num09[landscape];
                                            strPageNumber[11] = _page_num01[landscape];
                                            break;

                                        // Layout "4" is the full reverse order, so cell i holds
                                        // page 23 - 2i. Example: cell 1 gets 21 and cell 11 gets
                                        // 01.
                                        case "4":
                                            strPageNumber[0] = _page_num23[landscape];
                                            strPageNumber[1] = _page_num21[landscape];
                                            strPageNumber[2] = _page_num19[landscape];
                                            strPageNumber[3] = _page_num17[landscape];
                                            strPageNumber[4] = _page_num15[landscape];
                                            strPageNumber[5] = _page_num13[landscape];
                                            strPageNumber[6] = _page_num11[landscape];
                                            strPageNumber[7] = _page_num09[landscape];
                                            strPageNumber[8] = _page_num07[landscape];
                                            strPageNumber[9] = _page_num05[landscape];
                                            strPageNumber[10] = _page_num03[landscape];
                                            strPageNumber[11] = _page_num01[landscape];
                                            break;
                                    }
                                }
                                break;
                        }
                        break;

                    // Type "7" reads only FinishedRotate. NupLayout is not consulted, so its
                    // orders are fixed. Template "0" uses pages 01..12 and templates "1" and "2"
                    // use the odd pages 01..23. Other templates leave labels empty, because this
                    // switch has no default.
                    case "7" :
                        switch( Get<string>("Templates") )
                        {
                            case "0":
                                // OFF gives row-major 01..12 with the portrait key, the same as
                                // booklet layout "1". Otherwise the landscape key is used with the
                                // right-column-first order, the same as booklet rotated layout
                                // "1".
                                if( Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP )
                                {
                                    strPageNumber[0] = _page_num01[portrait];
                                    strPageNumber[1] = _page_num02[portrait];
                                    strPageNumber[2] = _page_num03[portrait];
                                    strPageNumber[3] = _page_num04[portrait];
                                    strPageNumber[4] = _page_num05[portrait];
                                    strPageNumber[5] = _page_num06[portrait];
                                    strPageNumber[6] = _page_num07[portrait];
                                    strPageNumber[7] = _page_num08[portrait];
                                    strPageNumber[8] = _page_num09[portrait];
                                    strPageNumber[9] = _page_num10[portrait];
                                    strPageNumber[10] = _page_num11[portrait];
                                    strPageNumber[11] = _page_num12[portrait];
                                }
                                else
                                {
                                    strPageNumber[0] = _page_num09[landscape];
                                    strPageNumber[1] = _page_num05[landscape];
                                    strPageNumber[2] = _page_num01[landscape];
                                    strPageNumber[3] = _page_num10[landscape];
                                    strPageNumber[4] = _page_num06[landscape];
                                    strPageNumber[5] = _page_num02[landscape];
                                    strPageNumber[6] = _page_num11[landscape];
                                    strPageNumber[7] = _page_num07[landscape];
                                    strPageNumber[8] = _page_num03[landscape];
                                    strPageNumber[9] = _page_num12[landscape];
                                    strPageNumber[10] = _page_num08[landscape];
                                    strPageNumber[11] = _page_num04[landscape];
                                }
                                break;

                            case "1":
                            case "2":
                                // Odd pages. OFF gives cell i page 2i + 1 with the portrait key.
                                // Otherwise the landscape key is used with the right-column-first
                                // order. Example: cell 2 gets 01 and cell 0 gets 17.
                                if( Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP )
                                {
                                    strPageNumber[0] = _page_num01[portrait];
                                    strPageNumber[1] = _page_num03[portrait];
                                    strPageNumber[2] = _page_num05[portrait];
                                    strPageNumber[3] = _page_num07[portrait];
                                    strPageNumber[4] = _page_num09[portrait];
                                    strPageNumber[5] = _page_num11[portrait];
                                    strPageNumber[6] = _page_num13[portrait];
                                    strPageNumber[7] = _page_num15[portrait];
                                    strPageNumber[8] = _page_num17[portrait];
                                    strPageNumber[9] = _page_num19[portrait];
                                    strPageNumber[10] = _page_num21[portrait];
                                    strPageNumber[11] = _page_num23[portrait];
                                }
                                else
                                {
                                    strPageNumber[0] = _page_num17[landscape];
                                    strPageNumber[1] = _page_num09[landscape];
                                    strPageNumber[2] = _page_num01[landscape];
                                    strPageNumber[3] = _page_num19[landscape];
                                    strPageNumber[4] = _page_num11[landscape];
                                    strPageNumber[5] = _page_num03[landscape];
                                    strPageNumber[6] = _page_num21[landscape];
                                    strPageNumber[7] = _page_num13[landscape];
                                    strPageNumber[8] = _page_num05[landscape];
                                    strPageNumber[9] = _page_num23[landscape];
                                    strPageNumber[10] = _page_num15[landscape];
                                    strPageNumber[11] = _page_num07[landscape];
                                }
                                break;
                        }
                        break;
                }
            }
            // 2nd :: Side2
            else
            {
                // The back side sets colour patch and job information from the flags before
                // dispatching, for every type. Only side-stitching with template "0" below resets
                // both to index 0. This is the reverse of the front, where index 0 is the default
                // and only that case reads the flags.
                if( ( Get<bool>("ImpositionColorPatch") ) == false )
                {
                    _Preview_Side2_ColorPatch = _ColorPatch[0];
                }
                else
                {
                    _Preview_Side2_ColorPatch = _ColorPatch[1];
                }
                // Job information is chosen independently of the colour patch: false gives index 0
                // and true gives index 1.
                if( ( Get<bool>("ImpositionJobInformation") ) == false )
                {
                    _Preview_Side2_JobInfo = _JobInfo[0];
                }
                else
                {
                    _Preview_Side2_JobInfo = _JobInfo[1];
                }
                // Back-side dispatch uses the same types and templates as the front, with
                // different pages and usually the opposite rotation key. Unmatched type, template
                // or layout values leave labels empty.
                switch( Get<string>("BindFoldPrintType") )
                {
                    // Short-edge types use landscapeInverted here, where the front used landscape
                    // for the same types.
                    case "0":                  // Bind Img On(Short Edge) Bind
                    case "2":
                        switch ( Get<string>("Templates") )
                        {
                            case "0":
                                // Rows 0 and 2, where i % 6 is 0..2, get page 03. Rows 1 and 3 get
                                // page 02. Example: i = 10 gives 4, so cell 10 shows 02.
                                for( int i = 0; i < 12; i++ )
                                {
                                    if( ( i % 6 ) <= 2 )
                                    {
                                        strPageNumber[i] = _page_num03[landscapeInverted];
                                    }
                                    else
                                    {
                                        strPageNumber[i] = _page_num02[landscapeInverted];
                                    }
                                }
                                break;

                            case "3":
                                // One page per row, from top to bottom: 06, 05, 04 and 03.
                                for( int i = 0; i < 3; i++ )
                                {
                                    strPageNumber[0 + i] = _page_num06[landscapeInverted];
                                    strPageNumber[3 + i] = _page_num05[landscapeInverted];
                                    strPageNumber[6 + i] = _page_num04[landscapeInverted];
                                    strPageNumber[9 + i] = _page_num03[landscapeInverted];
                                }
                                break;

                            default:
                                break;
                        }
                        break;

                    // Long-edge types use landscape on the back, the opposite of the
                    // landscapeInverted key on their front. Their page patterns equal the
                    // short-edge back patterns above.
                    case "1" :     // Bind Left(Long Edge)
                    case "3" :     // Bind Right(Long Edge)
                        switch ( Get<string>("Templates") )
                        {
                            case "0":
                                // Rows 0 and 2 get page 03 and rows 1 and 3 get page 02, as in the
                                // short-edge back.
                                for( int i = 0; i < 12; i++ )
                                {
                                    if( ( i % 6 ) <= 2 )
                                    {
                                        strPageNumber[i] = _page_num03[landscape];
                                    }
                                    else
                                    {
                                        strPageNumber[i] = _page_num02[landscape];
                                    }
                                }
                                break;

                            case "3":
                                // From top to bottom the rows get 06, 05, 04 and 03.
                                for( int i = 0; i < 3; i++ )
                                {
                                    strPageNumber[0 + i] = _page_num06[landscape];
                                    strPageNumber[3 + i] = _page_num05[landscape];
                                    strPageNumber[6 + i] = _page_num04[landscape];
                                    strPageNumber[9 + i] = _page_num03[landscape];
                                }
                                break;

                            default:
                                break;
                        }
                        break;

                    // Template "0" only sets colour patch and job information back to index 0 and
                    // assigns no labels, so every cell stays empty. Templates "1" and "2" fill all
                    // cells with page 02 in different rotations. Any other template leaves labels
                    // empty and keeps the flag-based entries.
                    case "4" :     // Side-Stitching
                        switch ( Get<string>("Templates") )
                        {
                            case "0":
                                _Preview_Side2_ColorPatch = _ColorPatch[0];
                                _Preview_Side2_JobInfo = _JobInfo[0];
                                break;

                            case "1":
                                // Template "1" uses the portrait key when rotation is OFF and
                                // landscapeInverted otherwise.
                                if( Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP )
                                {
                                    for( int i = 0; i < 12; i++ )
                                    {
                                        strPageNumber[i] = _page_num02[portrait];
                                    }
                                }
                                else
                                {
                                    for( int i = 0; i < 12; i++ )
                                    {
                                        strPageNumber[i] = _page_num02[landscapeInverted];
                                    }
                                }
                                break;

                            case "2":
                                // Template "2" uses portraitInverted when OFF and landscape
                                // otherwise, the other key of each pair used by template "1".
                                if( Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP )
                                {
                                    for( int i = 0; i < 12; i++ )
                                    {
                                        strPageNumber[i] = _page_num02[portraitInverted];
                                    }
                                }
                                else
                                {
                                    for( int i = 0; i < 12; i++ )
                                    {
                                        strPageNumber[i] = _page_num02[landscape];
                                    }
                                }
                                break;
                        }
                        break;

                    // Templates "0" and "2" share one row-based back arrangement, although they
                    // differ on the front. From top to bottom the rows get 07, 06, 05 and 04 with
                    // the landscapeInverted key.
                    case "5" : // Book
                        switch ( Get<string>("Templates") )
                        {
                            case "0":
                            case "2":
                                for( int i = 0; i < 3; i++ )
                                {
                                    strPageNumber[0 + i] = _page_num07[landscapeInverted];
                                    strPageNumber[3 + i] = _page_num06[landscapeInverted];
                                    strPageNumber[6 + i] = _page_num05[landscapeInverted];
                                    strPageNumber[9 + i] = _page_num04[landscapeInverted];
                                }
                                break;

                            // Column-based with the portrait key: columns 0, 1 and 2 get pages 02,
                            // 04 and 05 in every row.
                            case "1":
                                for( int i = 0; i < 4; i++ )
                                {
                                    strPageNumber[i * 3 + 0] = _page_num02[portrait];
                                    strPageNumber[i * 3 + 1] = _page_num04[portrait];
                                    strPageNumber[i * 3 + 2] = _page_num05[portrait];
                                }
                                break;

                            // Columns 0, 1 and 2 get pages 02, 03 and 04 in every row, with the
                            // portrait key.
                            case "3":
                                for( int i = 0; i < 4; i++ )
                                {
                                    strPageNumber[i * 3 + 0] = _page_num02[portrait];
                                    strPageNumber[i * 3 + 1] = _page_num03[portrait];
                                    strPageNumber[i * 3 + 2] = _page_num04[portrait];
                                }
                                break;

                            // From top to bottom the rows get 05, 04, 03 and 02 with the
                            // landscapeInverted key.
                            case "4":
                                for( int i = 0; i < 3; i++ )
                                {
                                    strPageNumber[0 + i] = _page_num05[landscapeInverted];
                                    strPageNumber[3 + i] = _page_num04[landscapeInverted];
                                    strPageNumber[6 + i] = _page_num03[landscapeInverted];
                                    strPageNumber[9 + i] = _page_num02[landscapeInverted];
                                }
                                break;

                            default:
                                break;
                        }
                        break;

                    // Only templates "1", "2" and "3" have back arrangements, so template "0"
                    // leaves every label empty. Template "1" places pages 13..24, and templates
                    // "2" and "3" place the even pages 02..24.
                    case "6" : // Booklet
                        switch ( Get<string>("Templates") )
                        {
                            case "1":
                                if( Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP )
                                {
                                    // The NupLayout text selects the order, and values outside
                                    // "1".."4" leave labels empty.
                                    uint uPageLayout = (uint)(int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout");
                                    switch( uPageLayout.ToString() )
                                    {
                                        // Layout "1" is row-major, so cell i holds page 13 + i.
                                        case "1":
                                            strPageNumber[0] = _page_num13[portrait];
                                            strPageNumber[1] = _page_num14[portrait];
                                            strPageNumber[2] = _page_num15[portrait];
                                            strPageNumber[3] = _page_num16[portrait];
                                            strPageNumber[4] = _page_num17[portrait];
                                            strPageNumber[5] = _page_num18[portrait];
                                            strPageNumber[6] = _page_num19[portrait];
                                            strPageNumber[7] = _page_num20[portrait];
                                            strPageNumber[8] = _page_num21[portrait];
                                            strPageNumber[9] = _page_num22[portrait];
                                            strPageNumber[10] = _page_num23[portrait];
                                            strPageNumber[11] = _page_num24[portrait];
                                            break;

                                        // Layout "2" is column-major. Cell (r, c) holds 13 + c * 4
                                        // + r. Example: cell 5 (r 1, c 2) gets 13 + 8 + 1 = 22.
                                        case "2":
                                            strPageNumber[0] = _page_num13[portrait];
                                            strPageNumber[1] = _page_num17[portrait];
                                            strPageNumber[2] = _page_num21[portrait];
                                            strPageNumber[3] = _page_num14[portrait];
                                            strPageNumber[4] = _page_num18[portrait];
                                            strPageNumber[5] = _page_num22[portrait];
                                            strPageNumber[6] = _page_num15[portrait];
                                            strPageNumber[7] = _page_num19[portrait];
                                            strPageNumber[8] = _page_num23[portrait];
                                            strPageNumber[9] = _page_num16[portrait];
                                            strPageNumber[10] = _page_num20[portrait];
                                            strPageNumber[11] = _page_num24[portrait];
                                            break;

                                        // Rows run right to left. Cell 2 gets 13, cell 0 gets 15,
                                        // and cell 5 gets 16.
                                        case "3":
                                            strPageNumber[0] = _page_num15[portrait];
                                            strPageNumber[1] = _page_num14[portrait];
                                            strPageNumber[2] = _page_num13[portrait];
                                            strPageNumber[3] = _page_num18[portrait];
                                            strPageNumber[4] = _page_num17[portrait];
                                            strPageNumber[5] = _page_num16[portrait];
                                            strPageNumber[6] = _page_num21[portrait];
                                            strPageNumber[7] = _page_num20[portrait];
                                            strPageNumber[8] = _page_num19[portrait];
                                            strPageNumber[9] = _page_num24[portrait];
                                            strPageNumber[10] = _page_num23[portrait];
                                            strPageNumber[11] = _page_num22[portrait];
                                            break;

                                        // Right column first, top to bottom. Cell (r, c) holds 13
                                        // + (2 - c) * 4 + r. Example: cell 0 gets 21 and cell 3
                                        // gets 22.
                                        case "4":
                                            strPageNumber[0] = _page_num21[portrait];
                                            strPageNumber[1] = _page_num17[portrait];
                                            strPageNumber[2] = _page_num13[portrait];
                                            strPageNumber[3] = _page_num22[portrait];
                                            strPageNumber[4] = _page_num18[portrait];
                                            strPageNumber[5] = _page_num14[portrait];
                                            strPageNumber[6] = _page_num23[portrait];
                                            strPageNumber[7] = _page_num19[portrait];
                                            strPageNumber[8] = _page_num15[portrait];
                                            strPageNumber[9] = _page_num24[portrait];
                                            strPageNumber[10] = _page_num20[portrait];
                                            strPageNumber[11] = _page_num16[portrait];
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated back uses the landscapeInverted key, and its orders
                                    // differ from the front's rotated orders.
                                    uint uPageLayout = (uint)(int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout");
                                    switch( uPageLayout.ToString() )
                                    {
                                        // Layout "1" runs up the left column from the bottom, then
                                        // up each column to the right. Cell (r, c) holds 13 + c *
                                        // 4 + (3 - r). Example: cell 9 gets 13, cell 0 gets 16,
                                        // and cell 1 gets 20.
                                        case "1":
                                            strPageNumber[0] = _page_num16[landscapeInverted];
                                            strPageNumber[1] = _page_num20[landscapeInverted];
                                            strPageNumber[2] = _page_num24[landscapeInverted];
                                            strPageNumber[3] = _page_num15[landscapeInverted];
                                            strPageNumber[4] = _page_num19[landscapeInverted];
                                            strPageNumber[5] = _page_num23[landscapeInverted];
                                            strPageNumber[6] = _page_num14[landscapeInverted];
                                            strPageNumber[7] = _page_num18[landscapeInverted];
                                            strPageNumber[8] = _page_num22[landscapeInverted];
                                            strPageNumber[9] = _page_num13[landscapeInverted];
                                            strPageNumber[10] = _page_num17[landscapeInverted];
                                            strPageNumber[11] = _page_num21[landscapeInverted];
                                            break;

                                        // Layout "2" takes rows from the bottom up, each left to
                                        // right. Cell (r, c) holds 13 + (3 - r) * 3 + c. Example:
                                        // cell 9 gets 13, cell 4 gets 20, and cell 0 gets 22.
                                        case "2":
                                            strPageNumber[0] = _page_num22[landscapeInverted];
                                            strPageNumber[1] = _page_num23[landscapeInverted];
                                            strPageNumber[2] = _page_num24[landscapeInverted];
                                            strPageNumber[3] = _page_num19[landscapeInverted];
                                            strPageNumber[4] = _page_num20[landscapeInverted];
                                            strPageNumber[5] = _page_num21[landscapeInverted];
                                            strPageNumber[6] = _page_num16[landscapeInverted];
                                            strPageNumber[7] = _page_num17[landscapeInverted];
                                            strPageNumber[8] = _page_num18[landscapeInverted];
                                            strPageNumber[9] = _page_num13[landscapeInverted];
                                            strPageNumber[10] = _page_num14[landscapeInverted];
                                            strPageNumber[11] = _page_num15[landscapeInverted];
                                            break;

                                        // Layout "3" is column-major top to bottom, the same order
                                        // as unrotated layout "2".
                                        case "3":
                                            strPageNumber[0] = _page_num13[landscapeInverted];
                                            strPageNumber[1] = _page_num17[landscapeInverted];
                                            strPageNumber[2] = _page_num21[landscapeInverted];
                                            strPageNumber[3] = _page_num14[landscapeInverted];
                                            strPageNumber[4] = _page_num18[landscapeInverted];
                                            strPageNumber[5] = _page_num22[landscapeInverted];
                                            strPageNumber[6] = _page_num15[landscapeInverted];
                                            strPageNumber[7] = _page_num19[landscapeInverted];
                                            strPageNumber[8] = _page_num23[landscapeInverted];
                                            strPageNumber[9] = _page_num16[landscapeInverted];
                                            strPageNumber[10] = _page_num20[landscapeInverted];
                                            strPageNumber[11] = _page_num24[landscapeInverted];
                                            break;

                                        // Layout "4" is row-major 13..24, the same order as
                                        // unrotated layout "1".
                                        case "4":
                                            strPageNumber[0] = _page_num13[landscapeInverted];
                                            strPageNumber[1] = _page_num14[landscapeInverted];
                                            strPageNumber[2] = _page_num15[landscapeInverted];
                                            strPageNumber[3] = _page_num16[landscapeInverted];
                                            strPageNumber[4] = _page_num17[landscapeInverted];
                                            strPageNumber[5] = _page_num18[landscapeInverted];
                                            strPageNumber[6] = _page_num19[landscapeInverted];
                                            strPageNumber[7] = _page_num20[landscapeInverted];
                                            strPageNumber[8] = _page_num21[landscapeInverted];
                                            strPageNumber[9] = _page_num22[landscapeInverted];
                                            strPageNumber[10] = _page_num23[landscapeInverted];
                                            strPageNumber[11] = _page_num24[landscapeInverted];
                                            break;
                                    }
                                }
                                break;

                            // Template "2" uses even pages, with the portrait key when rotation is
                            // OFF.
                            case "2":
                                if( Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP )
                                {
                                    uint uPageLayout = (uint)(int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout");
                                    switch( uPageLayout.ToString() )
                                    {
                                        // Layout "1": rows run right to left with even pages, and
                                        // cell (r, c) holds 2 * (r * 3 + 3 - c). Example: cell 0
                                        // gets 06 and cell 5 (r 1, c 2) gets 08. The front layout
                                        // "1" for templates "2" and "3" puts page 01 in cell 0.
                                        // This puts page 02 in cell 2, the opposite end of the
                                        // same row.
                                        case "1":
                                            strPageNumber[0] = _page_num06[portrait];
                                            strPageNumber[1] = _page_num04[portrait];
                                            strPageNumber[2] = _page_num02[portrait];
                                            strPageNumber[3] = _page_num12[portrait];
                                            strPageNumber[4] = _page_num10[portrait];
                                            strPageNumber[5] = _page_num08[portrait];
                                            strPageNumber[6] = _page_num18[portrait];
                                            strPageNumber[7] = _page_num16[portrait];
                                            strPageNumber[8] = _page_num14[portrait];
                                            strPageNumber[9] = _page_num24[portrait];
                                            strPageNumber[10] = _page_num22[portrait];
                                            strPageNumber[11] = _page_num20[portrait];
                                            break;

                                        // Right column first, top to bottom. Cell 2 gets 02, cell
                                        // 5 gets 04, and cell 0 gets 18.
                                        case "2":
                                            strPageNumber[0] = _page_num18[portrait];
                                            strPageNumber[1] = _page_num10[portrait];
                                            strPageNumber[2] = _page_num02[portrait];
                                            strPageNumber[3] = _page_num20[portrait];
                                            strPageNumber[4] = _page_num12[portrait];
                                            strPageNumber[5] = _page_num04[portrait];
                                            strPageNumber[6] = _page_num22[portrait];
                                            strPageNumber[7] = _page_num14[portrait];
                                            strPageNumber[8] = _page_num06[portrait];
                                            strPageNumber[9] = _page_num24[portrait];
                                            strPageNumber[10] = _page_num16[portrait];
                                            strPageNumber[11] = _page_num08[portrait];
                                            break;

                                        // Layout "3" is row-major with even pages, so cell i holds
                                        // page 2i + 2.
                                        case "3":
                                            strPageNumber[0] = _page_num02[portrait];
                                            strPageNumber[1] = _page_num04[portrait];
                                            strPageNumber[2] = _page_num06[portrait];
                                            strPageNumber[3] = _page_num08[portrait];
                                            strPageNumber[4] = _page_num10[portrait];
                                            strPageNumber[5] = _page_num12[portrait];
                                            strPageNumber[6] = _page_num14[portrait];
                                            strPageNumber[7] = _page_num16[portrait];
                                            strPageNumber[8] = _page_num18[portrait];
                                            strPageNumber[9] = _page_num20[portrait];
                                            strPageNumber[10] = _page_num22[portrait];
                                            strPageNumber[11] = _page_num24[portrait];
                                            break;

                                        // Layout "4" is column-major with even pages. Cell (r, c)
                                        // holds 2 * (c * 4 + r + 1). Example: cell 4 (r 1, c 1)
                                        // gets 12.
                                        case "4":
                                            strPageNumber[0] = _page_num02[portrait];
                                            strPageNumber[1] = _page_num10[portrait];
                                            strPageNumber[2] = _page_num18[portrait];
                                            strPageNumber[3] = _page_num04[portrait];
                                            strPageNumber[4] = _page_num12[portrait];
                                            strPageNumber[5] = _page_num20[portrait];
                                            strPageNumber[6] = _page_num06[portrait];
                                            strPageNumber[7] = _page_num14[portrait];
                                            strPageNumber[8] = _page_num22[portrait];
                                            strPageNumber[9] = _page_num08[portrait];
                                            strPageNumber[10] = _page_num16[portrait];
                                            strPageNumber[11] = _page_num24[portrait];
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated even pages use the landscapeInverted key.
                                    uint uPageLayout = (uint)(int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout");
                                    switch( uPageLayout.ToString() )
                                    {
                                        // Layout "1" is column-major, the same order as unrotated
                                        // layout "4".
                                        case "1":
                                            strPageNumber[0] = _page_num02[landscapeInverted];
                                            strPageNumber[1] = _page_num10[landscapeInverted];
                                            strPageNumber[2] = _page_num18[landscapeInverted];
                                            strPageNumber[3] = _page_num04[landscapeInverted];
                                            strPageNumber[4] = _page_num12[landscapeInverted];
                                            strPageNumber[5] = _page_num20[landscapeInverted];
                                            strPageNumber[6] = _page_num06[landscapeInverted];
                                            strPageNumber[7] = _page_num14[landscapeInverted];
                                            strPageNumber[8] = _page_num22[landscapeInverted];
                                            strPageNumber[9] = _page_num08[landscapeInverted];
                                            strPageNumber[10] = _page_num16[landscapeInverted];
                                            strPageNumber[11] = _page_num24[landscapeInverted];
                                            break;

                                        // Layout "2" is row-major 02..24, the same order as
                                        // unrotated layout "3".
                                        case "2":
                                            strPageNumber[0] = _page_num02[landscapeInverted];
                                            strPageNumber[1] = _page_num04[landscapeInverted];
                                            strPageNumber[2] = _page_num06[landscapeInverted];
                                            strPageNumber[3] = _page_num08[landscapeInverted];
                                            strPageNumber[4] = _page_num10[landscapeInverted];
                                            strPageNumber[5] = _page_num12[landscapeInverted];
                                            strPageNumber[6] = _page_num14[landscapeInverted];
                                            strPageNumber[7] = _page_num16[landscapeInverted];
                                            strPageNumber[8] = _page_num18[landscapeInverted];
                                            strPageNumber[9] = _page_num20[landscapeInverted];
                                            strPageNumber[10] = _page_num22[landscapeInverted];
                                            strPageNumber[11] = _page_num24[landscapeInverted];
                                            break;

                                        // Layout "3" runs up the left column from the bottom. Cell
                                        // 9 gets 02, cell 6 gets 04, and cell 0 gets 08.
                                        case "3":
                                            strPageNumber[0] = _page_num08[landscapeInverted];
                                            strPageNumber[1] = _page_num16[landscapeInverted];
                                            strPageNumber[2] = _page_num24[landscapeInverted];
                                            strPageNumber[3] = _page_num06[landscapeInverted];
                                            strPageNumber[4] = _page_num14[landscapeInverted];
                                            strPageNumber[5] = _page_num22[landscapeInverted];
                                            strPageNumber[6] = _page_num04[landscapeInverted];
                                            strPageNumber[7] = _page_num12[landscapeInverted];
                                            strPageNumber[8] = _page_num20[landscapeInverted];
                                            strPageNumber[9] = _page_num02[landscapeInverted];
                                            strPageNumber[10] = _page_num10[landscapeInverted];
                                            strPageNumber[11] = _page_num18[landscapeInverted];
                                            break;

                                        // Layout "4" takes rows from the bottom up, each left to
                                        // right. Cell 9 gets 02, cell 11 gets 06, and cell 0 gets
                                        // 20.
                                        case "4":
                                            strPageNumber[0] = _page_num20[landscapeInverted];
                                            strPageNumber[1] = _page_num22[landscapeInverted];
                                            strPageNumber[2] = _page_num24[landscapeInverted];
                                            strPageNumber[3] = _page_num14[landscapeInverted];
                                            strPageNumber[4] = _page_num16[landscapeInverted];
                                            strPageNumber[5] = _page_num18[landscapeInverted];
                                            strPageNumber[6] = _page_num08[landscapeInverted];
                                            strPageNumber[7] = _page_num10[landscapeInverted];
                                            strPageNumber[8] = _page_num12[landscapeInverted];
                                            strPageNumber[9] = _page_num02[landscapeInverted];
                                            strPageNumber[10] = _page_num04[landscapeInverted];
                                            strPageNumber[11] = _page_num06[landscapeInverted];
                                            break;
                                    }
                                }
                                break;

                            // Template "3" uses exactly the page orders of template "2" in every
                            // layout. Only the keys change: portraitInverted when OFF and
                            // landscape when rotated, the other key of each pair.
                            case "3":
                                if( Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP )
                                {
                                    uint uPageLayout = (uint)(int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout");
                                    switch( uPageLayout.ToString() )
                                    {
                                        // Same order as template "2" layout "1": rows right to
                                        // left, with cell 0 getting 06.
                                        case "1":
                                            strPageNumber[0] = _page_num06[portraitInverted];
                                            strPageNumber[1] = _page_num04[portraitInverted];
                                            strPageNumber[2] = _page_num02[portraitInverted];
                                            strPageNumber[3] = _page_num12[portraitInverted];
                                            strPageNumber[4] = _page_num10[portraitInverted];
                                            strPageNumber[5] = _page_num08[portraitInverted];
                                            strPageNumber[6] = _page_num18[portraitInverted];
                                            strPageNumber[7] = _page_num16[portraitInverted];
                                            strPageNumber[8] = _page_num14[portraitInverted];
                                            strPageNumber[9] = _page_num24[portraitInverted];
                                            strPageNumber[10] = _page_num22[portraitInverted];
                                            strPageNumber[11] = _page_num20[portraitInverted];
                                            break;

                                        case "2":
                                            strPageNumber[0] = _page_num18[portraitInverted];
                                            strPageNumber[1] = _page_num10[portraitInverted];
                                            strPageNumber[2] = _page_num02[portraitInverted];
                                            strPageNumber[3] = _page_num20[portraitInverted];
                                            strPageNumber[4] = _page_num12[portraitInverted];
                                            strPageNumber[5] = _page_num04[portraitInverted];
                                            strPageNumber[6] = _page_num22[portraitInverted];
                                            strPageNumber[7] = _page_num14[portraitInverted];
                                            strPageNumber[8] = _page_num06[portraitInverted];
                                            strPageNumber[9] = _page_num24[portraitInverted];
                                            strPageNumber[10] = _page_num16[portraitInverted];
                                            strPageNumber[11] = _page_num08[portraitInverted];
                                            break;

                                        case "3":
                                            strPageNumber[0] = _page_num02[portraitInverted];
                                            strPageNumber[1] = _page_num04[portraitInverted];
                                            strPageNumber[2] = _page_num06[portraitInverted];
                                            strPageNumber[3] = _page_num08[portraitInverted];
                                            strPageNumber[4] = _page_num10[portraitInverted];
                                            strPageNumber[5] = _page_num12[portraitInverted];
                                            strPageNumber[6] = _page_num14[portraitInverted];
                                            strPageNumber[7] = _page_num16[portraitInverted];
                                            strPageNumber[8] = _page_num18[portraitInverted];
                                            strPageNumber[9] = _page_num20[portraitInverted];
                                            strPageNumber[10] = _page_num22[portraitInverted];
                                            strPageNumber[11] = _page_num24[portraitInverted];
                                            break;

                                        case "4":
                                            strPageNumber[0] = _page_num02[portraitInverted];
                                            strPageNumber[1] = _page_num10[portraitInverted];
                                            strPageNumber[2] = _page_num18[portraitInverted];
                                            strPageNumber[3] = _page_num04[portraitInverted];
                                            strPageNumber[4] = _page_num12[portraitInverted];
                                            strPageNumber[5] = _page_num20[portraitInverted];
                                            strPageNumber[6] = _page_num06[portraitInverted];
                                            strPageNumber[7] = _page_num14[portraitInverted];
                                            strPageNumber[8] = _page_num22[portraitInverted];
                                            strPageNumber[9] = _page_num08[portraitInverted];
                                            strPageNumber[10] = _page_num16[portraitInverted];
                                            strPageNumber[11] = _page_num24[portraitInverted];
                                            break;
                                    }
                                }
                                else
                                {
                                    uint uPageLayout = (uint)(int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout");
                                    switch( uPageLayout.ToString() )
                                    {
                                        // Rotated orders are the same as template "2", with the
                                        // landscape key instead of landscapeInverted.
                                        case "1":
                                            strPageNumber[0] = _page_num02[landscape];
                                            strPageNumber[1] = _page_num10[landscape];
                                            strPageNumber[2] = _page_num18[landscape];
                                            strPageNumber[3] = _page_num04[landscape];
                                            strPageNumber[4] = _page_num12[landscape];
                                            strPageNumber[5] = _page_num20[landscape];
                                            strPageNumber[6] = _page_num06[landscape];
                                            strPageNumber[7] = _page_num14[landscape];
                                            strPageNumber[8] = _page_num22[landscape];
                                            strPageNumber[9] = _page_num08[landscape];
                                            strPageNumber[10] = _page_num16[landscape];
                                            strPageNumber[11] = _page_num24[landscape];
                                            break;

                                        case "2":
                                            strPageNumber[0] = _page_num02[landscape];
                                            strPageNumber[1] = _page_num04[landscape];
                                            strPageNumber[2] = _page_num06[landscape];
                                            strPageNumber[3] = _page_num08[landscape];
                                            strPageNumber[4] = _page_num10[landscape];
                                            strPageNumber[5] = _page_num12[landscape];
                                            strPageNumber[6] = _page_num14[landscape];
                                            strPageNumber[7] = _page_num16[landscape];
                                            strPageNumber[8] = _page_num18[landscape];
                                            strPageNumber[9] = _page_num20[landscape];
                                            strPageNumber[10] = _page_num22[landscape];
                                            strPageNumber[11] = _page_num24[landscape];
                                            break;

                                        case "3":
                                            strPageNumber[0] = _page_num08[landscape];
                                            strPageNumber[1] = _page_num16[landscape];
                                            strPageNumber[2] = _page_num24[landscape];
                                            strPageNumber[3] = _page_num06[landscape];
                                            strPageNumber[4] = _page_num14[landscape];
                                            strPageNumber[5] = _page_num22[landscape];
                                            strPageNumber[6] = _page_num04[landscape];
                                            strPageNumber[7] = _page_num12[landscape];
                                            strPageNumber[8] = _page_num20[landscape];
                                            strPageNumber[9] = _page_num02[landscape];
                                            strPageNumber[10] = _page_num10[landscape];
                                            strPageNumber[11] = _page_num18[landscape];
                                            break;

                                        case "4":
                                            strPageNumber[0] = _page_num20[landscape];
                                            strPageNumber[1] = _page_num22[landscape];
                                            strPageNumber[2] = _page_num24[landscape];
                                            strPageNumber[3] = _page_num14[landscape];
                                            strPageNumber[4] = _page_num16[landscape];
                                            strPageNumber[5] = _page_num18[landscape];
                                            strPageNumber[6] = _page_num08[landscape];
                                            strPageNumber[7] = _page_num10[landscape];
                                            strPageNumber[8] = _page_num12[landscape];
                                            strPageNumber[9] = _page_num02[landscape];
                                            strPageNumber[10] = _page_num04[landscape];
                                            strPageNumber[11] = _page_num06[landscape];
                                            break;
                                    }
                                }
                                break;
                        }
                        break;

                    // Only templates "1" and "2" have back arrangements, so template "0" leaves
                    // labels empty. NupLayout is not read. The fixed orders equal booklet template
                    // "2" and "3" layout "1" in both rotations.
                    case "7" :
                        switch ( Get<string>("Templates") )
                        {
                            case "1":
                                // OFF gives rows right to left with even pages and the portrait
                                // key. Otherwise it gives column-major even pages with
                                // landscapeInverted.
                                if( Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP )
                                {
                                    strPageNumber[0] = _page_num06[portrait];
                                    strPageNumber[1] = _page_num04[portrait];
                                    strPageNumber[2] = _page_num02[portrait];
                                    strPageNumber[3] = _page_num12[portrait];
                                    strPageNumber[4] = _page_num10[portrait];
                                    strPageNumber[5] = _page_num08[portrait];
                                    strPageNumber[6] = _page_num18[portrait];
                                    strPageNumber[7] = _page_num16[portrait];
                                    strPageNumber[8] = _page_num14[portrait];
                                    strPageNumber[9] = _page_num24[portrait];
                                    strPageNumber[10] = _page_num22[portrait];
                                    strPageNumber[11] = _page_num20[portrait];
                                }
                                else
                                {
                                    strPageNumber[0] = _page_num02[landscapeInverted];
                                    strPageNumber[1] = _page_num10[landscapeInverted];
                                    strPageNumber[2] = _page_num18[landscapeInverted];
                                    strPageNumber[3] = _page_num04[landscapeInverted];
                                    strPageNumber[4] = _page_num12[landscapeInverted];
                                    strPageNumber[5] = _page_num20[landscapeInverted];
                                    strPageNumber[6] = _page_num06[landscapeInverted];
                                    strPageNumber[7] = _page_num14[landscapeInverted];
                                    strPageNumber[8] = _page_num22[landscapeInverted];
                                    strPageNumber[9] = _page_num08[landscapeInverted];
                                    strPageNumber[10] = _page_num16[landscapeInverted];
                                    strPageNumber[11] = _page_num24[landscapeInverted];
                                }
                                break;

                            case "2":
                                // Same page orders as template "1", with portraitInverted when OFF
                                // and landscape when rotated.
                                if( Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP )
                                {
                                    strPageNumber[0] = _page_num06[portraitInverted];
                                    strPageNumber[1] = _page_num04[portraitInverted];
                                    strPageNumber[2] = _page_num02[portraitInverted];
                                    strPageNumber[3] = _page_num12[portraitInverted];
                                    strPageNumber[4] = _page_num10[portraitInverted];
                                    strPageNumber[5] = _page_num08[portraitInverted];
                                    strPageNumber[6] = _page_num18[portraitInverted];
                                    strPageNumber[7] = _page_num16[portraitInverted];
                                    strPageNumber[8] = _page_num14[portraitInverted];
                                    strPageNumber[9] = _page_num24[portraitInverted];
                                    strPageNumber[10] = _page_num22[portraitInverted];
                                    strPageNumber[11] = _page_num20[portraitInverted];
                                }
                                else
                                {
                                    strPageNumber[0] = _page_num02[landscape];
                                    strPageNumber[1] = _page_num10[landscape];
                                    strPageNumber[2] = _page_num18[landscape];
                                    strPageNumber[3] = _page_num04[landscape];
                                    strPageNumber[4] = _page_num12[landscape];
                                    strPageNumber[5] = _page_num20[landscape];
                                    strPageNumber[6] = _page_num06[landscape];
                                    strPageNumber[7] = _page_num14[landscape];
                                    strPageNumber[8] = _page_num22[landscape];
                                    strPageNumber[9] = _page_num08[landscape];
                                    strPageNumber[10] = _page_num16[landscape];
                                    strPageNumber[11] = _page_num24[landscape];
                                }
                                break;
                        }
                        break;
                }
            }

            // Final copy. Labels, orientation and positions for all 25 slots go into the side's
            // preview arrays, so those arrays must hold at least 25 elements. Slots 12..24 always
            // receive "" and 0.0. Any nSide other than 1 writes the Side2 arrays, matching the
            // branch chosen above.
            if( nSide == 1 )
            {
                for( int i = 0; i < 25; i++)
                {
                    _Preview_Side1_Number[i] = strPageNumber[i];
                    _Preview_Side1_Page[i] = strPageOrient[i];
                    _Preview_Side1_Page_Left[i] = dblPageLeft[i];
                    _Preview_Side1_Page_Top[i] = dblPageTop[i];
                }
            }
            else
            {
                // Back-side copy. It writes the same 25 slots into the Side2 arrays and leaves the
                // Side1 arrays untouched.
                for( int i = 0; i < 25; i++)
                {
                    _Preview_Side2_Number[i] = strPageNumber[i];
                    _Preview_Side2_Page[i] = strPageOrient[i];
                    _Preview_Side2_Page_Left[i] = dblPageLeft[i];
                    _Preview_Side2_Page_Top[i] = dblPageTop[i];
                }
            }

        }
        #endregion
    }
}
