/*
 * Builds the front or back preview of a sheet laid out as five pages in a single row. Each call
 * fills local scratch arrays with every slot's orientation entry, position and page-number label.
 * It then picks the colour patch and job information marks and copies the 25-slot arrays into the
 * side 1 or side 2 preview fields. Every choice comes through Get<T> from the job's settings:
 * finish sheet direction, finished rotation, bind/fold print type, template, n-up layout and the
 * mark flags. It also sets the shared _SheetNum_X and _SheetNum_Y fields first, so the mark
 * setters it calls get a 5 by 1 grid.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using System;
using System.Windows;
using Telerik.Windows.Controls;
using System.Windows.Controls;
using System.Windows.Markup;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;



namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        /// <summary>
        /// nSide equal to 1 fills the side 1 preview fields; any other value fills the side 2
        /// fields. Only the side being built is written, so building both sides needs two calls.
        /// </summary>
        private void PageView_5x1 (int nSide)
        {
            // The scratch arrays are sized 25 to match the preview fields they are copied into at
            // the end. This layout only ever fills indexes 0 to 4.
            String[] _Number    = new String[25];
            String[] _Page      = new String[25];
            Double[] _Page_Left = new Double[25];
            Double[] _Page_Top  = new Double[25];

            // Holds the one orientation entry chosen below; all five used slots receive this same
            // value.
            String _Page_Orient  = "";

            // These four values are used directly as indexes into the _page_num arrays, so each of
            // those arrays must have at least 271 entries for index 270 to work. Side 1 only uses
            // 0 and 90; side 2 uses all four.
            int rotate0  = 0;
            int rotate90  = 90;
            int rotate180  = 180;
            int rotate270  = 270;

            // Written to fields, not locals, before the mark calls below, which receive them as
            // the grid size: 5 columns by 1 row.
            _SheetNum_X = 5;
            _SheetNum_Y = 1;

            #region PageMarkInit
            // Resetting all 25 slots matters because the final loops copy every slot into the
            // preview fields. Slots this layout never fills therefore come out blank and zero
            // instead of keeping whatever the preview fields held before.
            for (int i=0; i < 25; i++)
            {
                _Number[i]    = "";
                _Page[i]      = "";
                _Page_Left[i] = 0;
                _Page_Top[i]  = 0;
            }

            //Page Orient
            if(Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                // This branch is reached for side-to-side flipping: no rotation picks entry 0 and
                // any other rotation value picks entry 1. The else branch swaps the two, so the
                // result works like an exclusive or of the two settings.
                if(Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    _Page_Orient = _page_orient[0];
                }
                else
                {
                    _Page_Orient = _page_orient[1];
                }
            }
            else
            {
                // Any sheet direction other than side to side reverses the choice made above: no
                // rotation now gives entry 1.
                if(Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    _Page_Orient = _page_orient[1];
                }
                else
                {
                    _Page_Orient = _page_orient[0];
                }
            }


            // Worked example: slot i sits at left 29 + 40*i, giving 29, 69, 109, 149 and 189, all
            // at top 109. The five pages therefore step 40 units apart along one row, and slot 0
            // is always the leftmost.
            for (int i=0; i < 5; i++)
            {
                _Page[i] = _Page_Orient;
                _Page_Left[i] = (double)(29 + (i * 40) );
                _Page_Top[i]  = (double)(109);
            }
            #endregion
            #region PageMarkSetting
            // SetPageMark always receives the side and the 5 by 1 grid, whatever the flags say.
            SetPageMark(nSide,_SheetNum_X,_SheetNum_Y);
            // The back mark and back signature calls get the real grid only when their flag is
            // true, and 0 by 0 when it is false.
            if(Get<Boolean>("BackMark") == true)
            {
                SetBackMark(_SheetNum_X,_SheetNum_Y);
            }
            else
            {
                SetBackMark(0,0);
            }
            if(Get<Boolean>("BackSignature") == true)
            {
                SetBackSignature(_SheetNum_X,_SheetNum_Y);
            }
            else
            {
                SetBackSignature(0,0);
            }
            #endregion

            #region Header/Footer display setting
            // Only the exact value 1 selects side 1; 0, 2 or any other number goes to the side 2
            // branch.
            if(nSide == 1)
            {
                // Both marks start at entry 0 of _ColorPatch and _JobInfo. Only bind/fold type "4"
                // with template "0" can move either of them to entry 1.
                _Preview_Side1_ColorPatch = _ColorPatch[0];
                _Preview_Side1_JobInfo    = _JobInfo[0];


                switch(Get<String>("BindFoldPrintType"))
                {
                    case "4":
                        // String.Equals is called on the returned Templates value itself, so that
                        // value must not be null here or the call throws. Any template other than
                        // "0" keeps both marks at entry 0.
                        if(Get<String>("Templates").Equals("0"))
                        {
                            // Each flag is read on its own, so the colour patch and job
                            // information can differ, for example patch at entry 1 and job info at
                            // entry 0.
                            if(Get<Boolean>("ImpositionColorPatch") == true)
                            {
                                _Preview_Side1_ColorPatch = _ColorPatch[1];
                            }
                            else
                            {
                                _Preview_Side1_ColorPatch = _ColorPatch[0];
                            }
                            if(Get<Boolean>("ImpositionJobInformation") == true)
                            {
                                _Preview_Side1_JobInfo = _JobInfo[1];
                            }
                            else
                            {
                                _Preview_Side1_JobInfo = _JobInfo[0];
                            }
                        }
                        else
                        {
                            _Preview_Side1_ColorPatch = _ColorPatch[0];
                            _Preview_Side1_JobInfo    = _JobInfo[0];
                        }
                        break;
                    default:
                        break;
                }
            

                // Side 1 labels depend on bind/fold type, template, rotation and, for type "6",
                // the n-up layout. Any combination not listed below leaves all five labels blank.
                switch(Get<String>("BindFoldPrintType"))
                {
                    case "4":
                        // Type "4" shows page 1's label in all five slots; rotation only changes
                        // the orientation index, 0 or 90.
                        if(Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                        {
                            for (int i=0; i < 5; i++)
                            {
                                _Number[i] = _page_num01[rotate0];
                            }
                        }
                        else
                        {
                            for (int i=0; i < 5; i++)
                            {
                                _Number[i] = _page_num01[rotate90];
                            }
                        }
                        break;
                    case "6":
                        // For type "6", templates "0" and "1" number the slots with pages 1 to 5.
                        // Layouts 1 and 2 run left to right, and layouts 3 and 4 run right to
                        // left.
                        switch(Get<String>("Templates"))
                        {
                            case "0":
                            case "1":
                                if(Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // The enum is cast to UInt32 and turned into text to match the
                                    // string case labels; for example, a layout whose value is 3
                                    // becomes "3". Values outside 1 to 4 fall to default and leave
                                    // the labels blank.
                                    switch(((UInt32)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                        case "2":
                                            // Example, layout 2 with no rotation: slot 0 at left
                                            // 29 shows page 1 and slot 4 at left 189 shows page 5.
                                            _Number[0] = _page_num01[rotate0];
                                            _Number[1] = _page_num02[rotate0];
                                            _Number[2] = _page_num03[rotate0];
                                            _Number[3] = _page_num04[rotate0];
                                            _Number[4] = _page_num05[rotate0];
                                            break;
                                        case "3":
                                        case "4":
                                            // Example, layout 4: the order flips, so the slot at
                                            // left 29 shows page 5 and the slot at left 189 shows
                                            // page 1.
                                            _Number[0] = _page_num05[rotate0];
                                            _Number[1] = _page_num04[rotate0];
                                            _Number[2] = _page_num03[rotate0];
                                            _Number[3] = _page_num02[rotate0];
                                            _Number[4] = _page_num01[rotate0];
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // When rotated, the n-up layout is not read: the order is
                                    // always 5 down to 1, using orientation index 90.
                                    _Number[0] = _page_num05[rotate90];
                                    _Number[1] = _page_num04[rotate90];
                                    _Number[2] = _page_num03[rotate90];
                                    _Number[3] = _page_num02[rotate90];
                                    _Number[4] = _page_num01[rotate90];
                                }
                                break;
                            // Templates "2" and "3" use only the odd pages 1, 3, 5, 7 and 9, with
                            // the same ordering rules as templates "0" and "1".
                            case "2":
                            case "3":
                                if(Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    switch(((UInt32)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                        case "2":
                                            // Layouts 1 and 2 put page 1 at left 29 and page 9 at
                                            // left 189.
                                            _Number[0] = _page_num01[rotate0];
                                            _Number[1] = _page_num03[rotate0];
                                            _Number[2] = _page_num05[rotate0];
                                            _Number[3] = _page_num07[rotate0];
                                            _Number[4] = _page_num09[rotate0];
                                            break;
                                        case "3":
                                        case "4":
                                            _Number[0] = _page_num09[rotate0];
                                            _Number[1] = _page_num07[rotate0];
                                            _Number[2] = _page_num05[rotate0];
                                            _Number[3] = _page_num03[rotate0];
                                            _Number[4] = _page_num01[rotate0];
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // When rotated, the odd pages run from 9 down to 1 at index
                                    // 90, whatever the layout.
                                    _Number[0] = _page_num09[rotate90];
                                    _Number[1] = _page_num07[rotate90];
                                    _Number[2] = _page_num05[rotate90];
                                    _Number[3] = _page_num03[rotate90];
                                    _Number[4] = _page_num01[rotate90];
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    // Type "7" never reads the n-up layout: rotation alone decides between
                    // ascending and descending order.
                    case "7":
                        switch(Get<String>("Templates"))
                        {
                            case "0":
                                if(Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "0" shows pages 1 to 5 in order when not rotated.
                                    _Number[0] = _page_num01[rotate0];
                                    _Number[1] = _page_num02[rotate0];
                                    _Number[2] = _page_num03[rotate0];
                                    _Number[3] = _page_num04[rotate0];
                                    _Number[4] = _page_num05[rotate0];
                                }
                                else
                                {
                                    // When rotated, the order reverses to 5 down to 1 and switches
                                    // to orientation index 90, as with type "6".
                                    _Number[0] = _page_num05[rotate90];
                                    _Number[1] = _page_num04[rotate90];
                                    _Number[2] = _page_num03[rotate90];
                                    _Number[3] = _page_num02[rotate90];
                                    _Number[4] = _page_num01[rotate90];
                                }
                                break;
                            case "1":
                            case "2":
                                if(Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Templates "1" and "2" use the odd pages, ascending from 1 to
                                    // 9 when not rotated.
                                    _Number[0] = _page_num01[rotate0];
                                    _Number[1] = _page_num03[rotate0];
                                    _Number[2] = _page_num05[rotate0];
                                    _Number[3] = _page_num07[rotate0];
                                    _Number[4] = _page_num09[rotate0];
                                }
                                else
                                {
                                    // When rotated, the odd pages run from 9 down to 1 at index
                                    // 90.
                                    _Number[0] = _page_num09[rotate90];
                                    _Number[1] = _page_num07[rotate90];
                                    _Number[2] = _page_num05[rotate90];
                                    _Number[3] = _page_num03[rotate90];
                                    _Number[4] = _page_num01[rotate90];
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }

                // Copies all 25 slots into the side 1 preview fields, including the blank and zero
                // slots from the reset. The side 2 fields are not touched in this branch.
                for (int i=0; i < 25; i++)
                {
                    _Preview_Side1_Number[i]   = _Number[i];
                    _Preview_Side1_Page[i]     = _Page[i];
                    _Preview_Side1_Page_Left[i] = _Page_Left[i];
                    _Preview_Side1_Page_Top[i]  = _Page_Top[i];
                }
            }
            else
            {
                // Unlike side 1, side 2 follows the two mark flags for every bind/fold type; only
                // type "4" with template "0" overrides them below.
                if(Get<Boolean>("ImpositionColorPatch") == true)
                {
                    _Preview_Side2_ColorPatch = _ColorPatch[1];
                }
                else
                {
                    _Preview_Side2_ColorPatch = _ColorPatch[0];
                }
                if(Get<Boolean>("ImpositionJobInformation") == true)
                {
                    _Preview_Side2_JobInfo = _JobInfo[1];
                }
                else
                {
                    _Preview_Side2_JobInfo = _JobInfo[0];
                }


                // Back labels are set only for the type and template pairs listed below. Any other
                // pair leaves all five labels blank, including template "0" under types "4", "6"
                // and "7".
                switch(Get<String>("BindFoldPrintType"))
                {
                    case "4":
                        switch(Get<String>("Templates"))
                        {
                            case "0":
                                // Type "4" with template "0" forces both marks back to entry 0
                                // whatever the flags say, and its labels stay blank.
                                _Preview_Side2_ColorPatch = _ColorPatch[0];
                                _Preview_Side2_JobInfo    = _JobInfo[0];
                                break;
                            case "1":
                                // Type "4" template "1" repeats page 2's label in all five slots,
                                // at index 0, or 270 when rotated.
                                if(Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i=0; i < 5; i++)
                                    {
                                        _Number[i] = _page_num02[rotate0];
                                    }
                                }
                                else
                                {
                                    for (int i=0; i < 5; i++)
                                    {
                                        _Number[i] = _page_num02[rotate270];
                                    }
                                }
                                break;
                            case "2":
                                // Template "2" also repeats page 2, but at index 180 unrotated and
                                // 90 rotated. Each is half a turn from template "1"'s choice in
                                // the same case.
                                if(Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i=0; i < 5; i++)
                                    {
                                        _Number[i] = _page_num02[rotate180];
                                    }
                                }
                                else
                                {
                                    for (int i=0; i < 5; i++)
                                    {
                                        _Number[i] = _page_num02[rotate90];
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    case "6":
                        switch(Get<String>("Templates"))
                        {
                            case "1":
                                // For type "6", template "1" numbers the back with pages 6 to 10.
                                // Layouts 1 and 2 ascend, layouts 3 and 4 descend, and the rotated
                                // case always ascends at index 270.
                                if(Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    switch(((UInt32)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                        case "2":
                                            // Example, layout 1: the slot at left 29 shows page 6
                                            // and the slot at left 189 shows page 10.
                                            _Number[0] = _page_num06[rotate0];
                                            _Number[1] = _page_num07[rotate0];
                                            _Number[2] = _page_num08[rotate0];
                                            _Number[3] = _page_num09[rotate0];
                                            _Number[4] = _page_num10[rotate0];
                                            break;
                                        case "3":
                                        case "4":
                                            _Number[0] = _page_num10[rotate0];
                                            _Number[1] = _page_num09[rotate0];
                                            _Number[2] = _page_num08[rotate0];
                                            _Number[3] = _page_num07[rotate0];
                                            _Number[4] = _page_num06[rotate0];
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // When rotated, the n-up layout is ignored and the order stays
                                    // 6 to 10 left to right.
                                    _Number[0] = _page_num06[rotate270];
                                    _Number[1] = _page_num07[rotate270];
                                    _Number[2] = _page_num08[rotate270];
                                    _Number[3] = _page_num09[rotate270];
                                    _Number[4] = _page_num10[rotate270];
                                }
                                break;
                            case "2":
                                // Template "2" uses the even pages. Here layouts 1 and 2 run 10
                                // down to 2, and layouts 3 and 4 run 2 up to 10.
                                if(Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    switch(((UInt32)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                        case "2":
                                            _Number[0] = _page_num10[rotate0];
                                            _Number[1] = _page_num08[rotate0];
                                            _Number[2] = _page_num06[rotate0];
                                            _Number[3] = _page_num04[rotate0];
                                            _Number[4] = _page_num02[rotate0];
                                            break;
                                        case "3":
                                        case "4":
                                            _Number[0] = _page_num02[rotate0];
                                            _Number[1] = _page_num04[rotate0];
                                            _Number[2] = _page_num06[rotate0];
                                            _Number[3] = _page_num08[rotate0];
                                            _Number[4] = _page_num10[rotate0];
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // When rotated, the even pages always ascend from 2 to 10 at
                                    // index 270.
                                    _Number[0] = _page_num02[rotate270];
                                    _Number[1] = _page_num04[rotate270];
                                    _Number[2] = _page_num06[rotate270];
                                    _Number[3] = _page_num08[rotate270];
                                    _Number[4] = _page_num10[rotate270];
                                }
                                break;
                            case "3":
                                // Template "3" keeps template "2"'s even-page order but uses index
                                // 180. When rotated it uses index 90 instead of 270.
                                if(Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    switch(((UInt32)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                        case "2":
                                            _Number[0] = _page_num10[rotate180];
                                            _Number[1] = _page_num08[rotate180];
                                            _Number[2] = _page_num06[rotate180];
                                            _Number[3] = _page_num04[rotate180];
                                            _Number[4] = _page_num02[rotate180];
                                            break;
                                        case "3":
                                        case "4":
                                            _Number[0] = _page_num02[rotate180];
                                            _Number[1] = _page_num04[rotate180];
                                            _Number[2] = _page_num06[rotate180];
                                            _Number[3] = _page_num08[rotate180];
                                            _Number[4] = _page_num10[rotate180];
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    _Number[0] = _page_num02[rotate90];
                                    _Number[1] = _page_num04[rotate90];
                                    _Number[2] = _page_num06[rotate90];
                                    _Number[3] = _page_num08[rotate90];
                                    _Number[4] = _page_num10[rotate90];
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    case "7":
                        switch(Get<String>("Templates"))
                        {
                            // For type "7", template "1" uses the even pages: 10 down to 2 at
                            // index 0, or 2 up to 10 at index 270 when rotated.
                            case "1":
                                if(Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    _Number[0] = _page_num10[rotate0];
                                    _Number[1] = _page_num08[rotate0];
                                    _Number[2] = _page_num06[rotate0];
                                    _Number[3] = _page_num04[rotate0];
                                    _Number[4] = _page_num02[rotate0];
                                }
                                else
                                {
                                    _Number[0] = _page_num02[rotate270];
                                    _Number[1] = _page_num04[rotate270];
                                    _Number[2] = _page_num06[rotate270];
                                    _Number[3] = _page_num08[rotate270];
                                    _Number[4] = _page_num10[rotate270];
                                }
                                break;
                            // Template "2" uses the same page orders as template "1", but at index
                            // 180 unrotated and index 90 rotated.
                            case "2":
                                if(Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    _Number[0] = _page_num10[rotate180];
                                    _Number[1] = _page_num08[rotate180];
                                    _Number[2] = _page_num06[rotate180];
                                    _Number[3] = _page_num04[rotate180];
                                    _Number[4] = _page_num02[rotate180];
                                }
                                else
                                {
                                    _Number[0] = _page_num02[rotate90];
                                    _Number[1] = _page_num04[rotate90];
                                    _Number[2] = _page_num06[rotate90];
                                    _Number[3] = _page_num08[rotate90];
                                    _Number[4] = _page_num10[rotate90];
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
                // Performs the same 25-slot copy as side 1, into the side 2 fields. _Page,
                // _Page_Left and _Page_Top are identical on both sides; only the labels and marks
                // differ.
                for (int i=0; i < 25; i++)
                {
                    _Preview_Side2_Number[i]   = _Number[i];
                    _Preview_Side2_Page[i]     = _Page[i];
                    _Preview_Side2_Page_Left[i] = _Page_Left[i];
                    _Preview_Side2_Page_Top[i]  = _Page_Top[i];
                }
            }
            #endregion
        }
    }
}
