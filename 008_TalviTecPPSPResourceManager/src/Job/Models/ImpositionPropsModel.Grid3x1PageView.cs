//「Job Properties」-「Imposition Tab」で使われる値を保持するモデル

using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    ///<summary>
    ///Job Properties Dialog Imposition 
    ///</summary>
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        #region public method
        ///<summary>
        /// Create page view data (3x1)
        /// </summary>
        /// <param name="nSide">side(1,2)</param>
        private void PageView_3x1(int nSide)
        {
            // Working buffers for up to 25 page slots, indexed by position on the sheet. Only
            // slots 0 to 2 are filled in this three-across layout. The rest stay empty, so the
            // copy into the preview arrays at the end also clears slots 3 to 24.
            string[] wNumber = new string[25];
            string[] wPage = new string[25];
            double[] wPage_Left = new double[25];
            double[] wPage_Top = new double[25];
            string wBindFold_Orientation = "";
            // These four values are used only as indexes into the _page_numXX tables. They pick
            // which entry of a page-number table is shown, and each lookup below passes one of
            // them straight through as the index.
            int rotate0 = 0;    // 0
            int rotate90 = 90;    // 90
            int rotate180 = 180;    // 180
            int rotate270 = 270;    // 270

            // Three pages across and one down. These fields must be set before SetPageMark,
            // SetBackMark and SetBackSignature, because those calls receive them.
            _SheetNum_X = 3;    //3 x 1
            _SheetNum_Y = 1;

            //Initialization
            for (int iLp = 0; iLp < 25; iLp++)
            {
                // Strings in a new array start as null, so this loop makes every unused slot an
                // empty string rather than null in the preview arrays. The doubles are set to zero
                // the same way.
                wNumber[iLp] = "";
                wPage[iLp] = "";
                wPage_Left[iLp] = 0;
                wPage_Top[iLp] = 0;
            }
            //Calculate Document Orientation (Page Left, Page Top)
            if ((CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION)base.Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                // One orientation is chosen for all three pages. Portrait with ROTATE_0, or any
                // other direction with a rotation other than ROTATE_0, gives _page_orient[0]. The
                // two mixed cases give _page_orient[1]. Any rotation that is not ROTATE_0 counts
                // as rotated.
                if ((CommonInfoEnum.COMM_FINISH_ROTATE)base.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    wBindFold_Orientation = _page_orient[0];
                }
                else
                {
                    wBindFold_Orientation = _page_orient[1];
                }
            }
            else
            {
                if ((CommonInfoEnum.COMM_FINISH_ROTATE)base.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    wBindFold_Orientation = _page_orient[1];
                }
                else
                {
                    wBindFold_Orientation = _page_orient[0];
                }
            }
            // Set the page info (number, Page Left, Page Top, orientation)
            const int THREE = 3;
            // The pages sit left to right at Left 69, 109 and 149 (69 plus 40 per slot), with a
            // common Top of 109, and all take the orientation picked above. This is computed
            // before the side split, so positions and orientation are the same on both sides.
            for (int iLp = 0; iLp < THREE; iLp++)
            {
                wPage[iLp] = wBindFold_Orientation;                 // page orientation
                wPage_Left[iLp] = 69 + iLp * 40;
                wPage_Top[iLp] = 109;
            }
            // Page marks always use the 3 by 1 grid. The back mark and back signature each get 0
            // by 0 when their flag is false and 3 by 1 when it is true, chosen independently of
            // each other.
            SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);
            if (base.Get<bool>("BackMark") == false)
            {
                SetBackMark(0, 0);
            }
            else
            {
                SetBackMark(_SheetNum_X, _SheetNum_Y);
            }
            if (base.Get<bool>("BackSignature") == false)
            {
                SetBackSignature(0, 0);
            }
            else
            {
                SetBackSignature(_SheetNum_X, _SheetNum_Y);
            }
            //Side1
            if (nSide == 1)
            {
                //Initialization
                _Preview_Side1_ColorPatch = _ColorPatch[0];
                // Side 1 starts with the first colour patch and job information entries. Only the
                // template "0" branch of print type "4" replaces them from the
                // ImpositionColorPatch and ImpositionJobInformation flags. Every other case on
                // side 1 shows the first entries whatever the flags say.
                _Preview_Side1_JobInfo = _JobInfo[0];

                //Calculate Page Number & Patch Type switch
                switch (base.Get<string>("BindFoldPrintType"))
                {
                    //Cut Stack Printing

                    case "4":   //Z Fold ,Half Fold

                        // Templates other than "0" keep the default patch and job information set
                        // above. They still get page numbers from the rotation check that follows.
                        if (base.Get<string>("Templates").Equals("0"))
                        {      //Folio

                            // A false flag selects the first colour patch entry and a true flag
                            // selects the second. The job information flag below makes the same
                            // first-or-second choice.
                            if (base.Get<bool>("ImpositionColorPatch") == false)
                            {        //ColorPatch is "OFF"
                                _Preview_Side1_ColorPatch = _ColorPatch[0];
                            }
                            else
                            {                //ColorPatch is "ON"
                                _Preview_Side1_ColorPatch = _ColorPatch[1];
                            }

                            if (base.Get<bool>("ImpositionJobInformation") == false)
                            {       //JobInfo is "OFF"
                                _Preview_Side1_JobInfo = _JobInfo[0];
                            }
                            else
                            {                //Jobinfo is "ON"
                                _Preview_Side1_JobInfo = _JobInfo[1];
                            }
                        }

                        // Here all three slots show the same number. It comes from _page_num01 at
                        // index rotate0 when unrotated and at index rotate90 for any other rotation.
                        if ((CommonInfoEnum.COMM_FINISH_ROTATE)base.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                        {    // Rotate:0[Deg]
                            for (int iLp = 0; iLp < THREE; iLp++)
                            {
                                wNumber[iLp] = _page_num01[rotate0];  //Page Number
                            }
                        }
                        else
                        {                   // Rotate:180[Deg]
                            for (int iLp = 0; iLp < THREE; iLp++)
                            {
                                wNumber[iLp] = _page_num01[rotate90]; //Page Number
                            }
                        }
                        break;

                    case "5":  // Double Gate Fold
                        _Preview_Side1_ColorPatch = _ColorPatch[0];
                        // Only templates "1" and "3" fill numbers, from three different tables in
                        // slot order at index rotate0, whatever the rotation. Any other template
                        // leaves all three slots empty.
                        switch (base.Get<string>("Templates"))
                        {
                            case "1":   // Plain Open End
                                wNumber[0] = _page_num03[rotate0];  //Page Number
                                wNumber[1] = _page_num06[rotate0];
                                wNumber[2] = _page_num01[rotate0];
                                break;

                            case "3":   //Center Saddle Stich
                                wNumber[0] = _page_num05[rotate0];  //Page Number
                                wNumber[1] = _page_num06[rotate0];
                                wNumber[2] = _page_num01[rotate0];
                                break;
                        }
                        break;

                    case "6":   //Accordion
                        // Templates "0" and "1" share one page order, and "2" and "3" share
                        // another. With ROTATE_0 the NupLayout decides the direction. Any other
                        // rotation always uses the descending order at index rotate90.
                        switch (base.Get<string>("Templates"))
                        {
                            case "0":    // Outer Z Fold
                            case "1":    // Inner Z Fold
                                if ((CommonInfoEnum.COMM_FINISH_ROTATE)base.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Rotate:0[Deg]
                                    switch ((uint)base.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        // NupLayout is compared as a uint against the enum
                                        // members. The plain and _R layouts give 01, 02, 03 from
                                        // left to right, the _Z and _Z_R layouts give 03, 02, 01,
                                        // and any other layout leaves the three slots empty.
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:      //Book(ROTATE_0)
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:    //Book(ROTATE_0, reverse)
                                            wNumber[0] = _page_num01[rotate0];  //Page Number
                                            wNumber[1] = _page_num02[rotate0];
                                            wNumber[2] = _page_num03[rotate0];
                                            break;
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N:    //Z-Image(ROTATE_0)
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:  //Z-Image(ROTATE_0, reverse)
                                            wNumber[0] = _page_num03[rotate0];  //Page Number
                                            wNumber[1] = _page_num02[rotate0];
                                            wNumber[2] = _page_num01[rotate0];
                                            break;
                                    }
                                }
                                else
                                {                   // Rotate:180[Deg]
                                    // When rotated, NupLayout is not read at all, so every layout
                                    // gets the same descending order.
                                    wNumber[0] = _page_num03[rotate90];  //Page Number
                                    wNumber[1] = _page_num02[rotate90];
                                    wNumber[2] = _page_num01[rotate90];
                                }
                                break;

                            case "2":    //Swing Out Book
                            case "3":    //Swing Out Z-Image
                                // Same structure as the case above, but stepping through the odd
                                // tables. The plain and _R layouts give 01, 03, 05. The _Z
                                // layouts, and any rotation other than ROTATE_0, give 05, 03, 01.
                                if ((CommonInfoEnum.COMM_FINISH_ROTATE)base.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Rotate:0[Deg]
                                    switch ((uint)base.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:      //Book(ROTATE_0)
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:    //Book(ROTATE_0, reverse)
                                            wNumber[0] = _page_num01[rotate0];  //Page Number
                                            wNumber[1] = _page_num03[rotate0];
                                            wNumber[2] = _page_num05[rotate0];
                                            break;
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N:    //Z-Image(ROTATE_0)
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:  //Z-Image(ROTATE_0, reverse)
                                            wNumber[0] = _page_num05[rotate0];  //Page Number
                                            wNumber[1] = _page_num03[rotate0];
                                            wNumber[2] = _page_num01[rotate0];
                                            break;
                                    }
                                }
                                else
                                {                   // Rotate:180[Deg]
                                    wNumber[0] = _page_num05[rotate90];  //Page Number
                                    wNumber[1] = _page_num03[rotate90];
                                    wNumber[2] = _page_num01[rotate90];
                                }
                                break;
                        }
                        break;

                    case "7":       // Tri fold
                        // Template "0" uses the consecutive tables 01 to 03, while templates "1"
                        // and "2" use the odd tables 01, 03, 05. A rotation other than ROTATE_0
                        // reverses the order and switches the index from rotate0 to rotate90.
                        switch (base.Get<string>("Templates"))
                        {
                            case "0":          //Z-fold

                                if ((CommonInfoEnum.COMM_FINISH_ROTATE)base.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {    // Rotate:0[Deg]
                                    wNumber[0] = _page_num01[rotate0];  //Page Number
                                    wNumber[1] = _page_num02[rotate0];
                                    wNumber[2] = _page_num03[rotate0];
                                }
                                else
                                {                   // Rotate:180[Deg]
                                    wNumber[0] = _page_num03[rotate90];  //Page Number
                                    wNumber[1] = _page_num02[rotate90];
                                    wNumber[2] = _page_num01[rotate90];
                                }
                                break;

                            // Example: with template "1" and ROTATE_0, slot 0 at Left 69 gets
                            // _page_num01[0], slot 1 at Left 109 gets _page_num03[0], and slot 2
                            // at Left 149 gets _page_num05[0]. When rotated, the same tables
                            // appear at index 90 in the order 05, 03, 01.
                            case "1":          //C-fold
                            case "2":

                                if ((CommonInfoEnum.COMM_FINISH_ROTATE)base.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {    // Rotate:0[Deg]
                                    wNumber[0] = _page_num01[rotate0];  //Page Number
                                    wNumber[1] = _page_num03[rotate0];
                                    wNumber[2] = _page_num05[rotate0];
                                }
                                else
                                {                   // Rotate:180[Deg]
                                    wNumber[0] = _page_num05[rotate90];  //Page Number
                                    wNumber[1] = _page_num03[rotate90];
                                    wNumber[2] = _page_num01[rotate90];
                                }
                                break;
                        }
                        break;
                    // Print types other than "4" to "7" fill no numbers, so side 1 shows three
                    // positioned, oriented pages with empty numbers.
                    default:
                        break;
                }
                // Display string : Page number, Page Left, Page Top, orientation, Color Patch, Job Info
                for (int iLp = 0; iLp < 25; iLp++)
                {
                    // All 25 slots are copied, not just three, so slots 3 to 24 of the side 1
                    // preview arrays are overwritten with empty strings and zeros. A side 1 call
                    // never touches the side 2 arrays.
                    _Preview_Side1_Number[iLp] = wNumber[iLp];
                    _Preview_Side1_Page[iLp] = wPage[iLp];
                    _Preview_Side1_Page_Left[iLp] = wPage_Left[iLp];
                    _Preview_Side1_Page_Top[iLp] = wPage_Top[iLp];
                }
            }
            //Side2
            else
            {
                //ColorPatch is "OFF"
                if (base.Get<bool>("ImpositionColorPatch") == false)
                {
                    // Any nSide other than 1 lands in this branch. Unlike side 1, side 2 takes the
                    // colour patch and job information from the flags for every print type. Only
                    // template "0" of print type "4" later forces both back to the first entries.
                    _Preview_Side2_ColorPatch = _ColorPatch[0];
                }
                //ColorPatch is "ON"
                else
                {
                    _Preview_Side2_ColorPatch = _ColorPatch[1];
                }

                //JobInfo is "OFF"
                if (base.Get<bool>("ImpositionJobInformation") == false)
                {
                    _Preview_Side2_JobInfo = _JobInfo[0];
                }
                else  //Jobinfo is "ON"
                {
                    _Preview_Side2_JobInfo = _JobInfo[1];
                }

                //Calculate Page Number & Patch Type switch
                switch (base.Get<string>("BindFoldPrintType"))
                {  //Cut Stack Printing

                    // Template "0" only resets the marks and fills no numbers. Templates "1" and
                    // "2" repeat one number from _page_num02 in all three slots. The index depends
                    // on template and rotation: rotate0 or rotate270 for "1", and rotate180 or
                    // rotate90 for "2".
                    case "4":   //Z Fold ,Half Fold

                        switch (base.Get<string>("Templates"))
                        {
                            case "0":   //Folio
                                _Preview_Side2_ColorPatch = _ColorPatch[0];
                                _Preview_Side2_JobInfo = _JobInfo[0];
                                break;

                            case "1":   //Half Fold
                                if ((CommonInfoEnum.COMM_FINISH_ROTATE)base.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {    // Rotate:0[Deg]
                                    for (int iLp = 0; iLp < THREE; iLp++)
                                    {
                                        wNumber[iLp] = _page_num02[rotate0];  //Page Number
                                    }
                                }
                                else
                                {                   // Rotate:180[Deg]
                                    for (int iLp = 0; iLp < THREE; iLp++)
                                    {
                                        wNumber[iLp] = _page_num02[rotate270]; //Page Number
                                    }
                                }
                                break;

                            case "2":         //Z Fold
                                if ((CommonInfoEnum.COMM_FINISH_ROTATE)base.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {    // Rotate:0[Deg]
                                    for (int iLp = 0; iLp < THREE; iLp++)
                                    {
                                        wNumber[iLp] = _page_num02[rotate180];  //Page Number
                                    }
                                }
                                else
                                {                   // Rotate:180[Deg]
                                    for (int iLp = 0; iLp < THREE; iLp++)
                                    {
                                        wNumber[iLp] = _page_num02[rotate90]; //Page Number
                                    }
                                }
                                break;
                        }
                        break;

                    // The double gate fold ignores rotation on side 2 and fills tables 02, 04, 05
                    // for template "1", or 02, 03, 04 for template "3". Together with side 1 (03,
                    // 06, 01 and 05, 06, 01), each template uses tables 01 to 06 exactly once
                    // across both sides.
                    case "5":  // Double Gate Fold
                        switch (base.Get<string>("Templates"))
                        {
                            case "1":   // Plain Open End
                                wNumber[0] = _page_num02[rotate0];  //Page Number
                                wNumber[1] = _page_num04[rotate0];
                                wNumber[2] = _page_num05[rotate0];
                                break;

                            case "3":   //Center Saddle Stich
                                wNumber[0] = _page_num02[rotate0];  //Page Number
                                wNumber[1] = _page_num03[rotate0];
                                wNumber[2] = _page_num04[rotate0];
                                break;
                        }
                        break;

                    // On side 2, template "0" matches no case here, so its numbers stay empty even
                    // though side 1 fills them. Templates "1", "2" and "3" each have their own
                    // case because they differ in order or index.
                    case "6":   //Accordion  
                        switch (base.Get<string>("Templates"))
                        {
                            // Side 2 of this template uses tables 04 to 06. The plain and _R
                            // layouts give ascending order and the _Z layouts give descending
                            // order. Any rotation other than ROTATE_0 gives ascending order at
                            // index rotate270.
                            case "1":    // Inner Z Fold
                                if ((CommonInfoEnum.COMM_FINISH_ROTATE)base.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Rotate:0[Deg]
                                    switch ((uint)base.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:      //Book(ROTATE_0)
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:    //Book(ROTATE_0, reverse)
                                            wNumber[0] = _page_num04[rotate0];  //Page Number
                                            wNumber[1] = _page_num05[rotate0];
                                            wNumber[2] = _page_num06[rotate0];
                                            break;
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N:    //Z-Image(ROTATE_0)
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:  //Z-Image(ROTATE_0, reverse)
                                            wNumber[0] = _page_num06[rotate0];  //Page Number
                                            wNumber[1] = _page_num05[rotate0];
                                            wNumber[2] = _page_num04[rotate0];
                                            break;
                                    }
                                }
                                else
                                {                   // Rotate:180[Deg]
                                    wNumber[0] = _page_num04[rotate270];  //Page Number
                                    wNumber[1] = _page_num05[rotate270];
                                    wNumber[2] = _page_num06[rotate270];
                                }
                                break;

                            // Unrotated, the plain and _R layouts give 06, 04, 02 and the _Z
                            // layouts give 02, 04, 06. Rotated, the order is always 02, 04, 06 at
                            // index rotate270.
                            case "2":    //Swing Out Book
                                if ((CommonInfoEnum.COMM_FINISH_ROTATE)base.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Rotate:0[Deg]
                                    switch ((uint)base.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:      //Book(ROTATE_0)
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:    //Book(ROTATE_0, reverse)
                                            wNumber[0] = _page_num06[rotate0];  //Page Number
                                            wNumber[1] = _page_num04[rotate0];
                                            wNumber[2] = _page_num02[rotate0];
                                            break;
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N:    //Z-Image(ROTATE_0)
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:  //Z-Image(ROTATE_0, reverse)
                                            wNumber[0] = _page_num02[rotate0];  //Page Number
                                            wNumber[1] = _page_num04[rotate0];
                                            wNumber[2] = _page_num06[rotate0];
                                            break;
                                    }
                                }
                                else
                                {                   // Rotate:180[Deg]
                                    wNumber[0] = _page_num02[rotate270];  //Page Number
                                    wNumber[1] = _page_num04[rotate270];
                                    wNumber[2] = _page_num06[rotate270];
                                }
                                break;

                            // Same orders as template "2", but the index is rotate180 when unrotated
                            // and rotate90 when rotated, so only the chosen entries of each table
                            // differ.
                            case "3":    //Swing Out Z-Image
                                if ((CommonInfoEnum.COMM_FINISH_ROTATE)base.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Rotate:0[Deg]
                                    switch ((uint)base.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:      //Book(ROTATE_0)
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:    //Book(ROTATE_0, reverse)
                                            wNumber[0] = _page_num06[rotate180];  //Page Number
                                            wNumber[1] = _page_num04[rotate180];
                                            wNumber[2] = _page_num02[rotate180];
                                            break;
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N:    //Z-Image(ROTATE_0)
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:  //Z-Image(ROTATE_0, reverse)
                                            wNumber[0] = _page_num02[rotate180];  //Page Number
                                            wNumber[1] = _page_num04[rotate180];
                                            wNumber[2] = _page_num06[rotate180];
                                            break;
                                    }
                                }
                                else
                                {                   // Rotate:180[Deg]
                                    wNumber[0] = _page_num02[rotate90];  //Page Number
                                    wNumber[1] = _page_num04[rotate90];
                                    wNumber[2] = _page_num06[rotate90];
                                }
                                break;
                        }
                        break;

                    // Side 2 fills numbers for templates "1" and "2" only; template "0" leaves
                    // them empty. Both templates use 06, 04, 02 when unrotated and 02, 04, 06 when
                    // rotated. They differ only in index: rotate0 or rotate270 for "1", and
                    // rotate180 or rotate90 for "2".
                    case "7":       // Tri fold
                        switch (base.Get<string>("Templates"))
                        {
                            case "1":

                                if ((CommonInfoEnum.COMM_FINISH_ROTATE)base.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {    // Rotate:0[Deg]
                                    // Example: with template "1" and ROTATE_0, slot 0 at Left 69
                                    // shows _page_num06[0] on side 2, where side 1 shows
                                    // _page_num01[0]. The back runs the front's 01, 03, 05 as 06,
                                    // 04, 02.
                                    wNumber[0] = _page_num06[rotate0];  //Page Number
                                    wNumber[1] = _page_num04[rotate0];
                                    wNumber[2] = _page_num02[rotate0];
                                }
                                else
                                {                   // Rotate:180[Deg]
                                    wNumber[0] = _page_num02[rotate270];  //Page Number
                                    wNumber[1] = _page_num04[rotate270];
                                    wNumber[2] = _page_num06[rotate270];
                                }
                                break;

                            case "2":

                                if ((CommonInfoEnum.COMM_FINISH_ROTATE)base.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {    // Rotate:0[Deg]
                                    wNumber[0] = _page_num06[rotate180];  //Page Number
                                    wNumber[1] = _page_num04[rotate180];
                                    wNumber[2] = _page_num02[rotate180];
                                }
                                else
                                {                   // Rotate:180[Deg]
                                    wNumber[0] = _page_num02[rotate90];  //Page Number
                                    wNumber[1] = _page_num04[rotate90];
                                    wNumber[2] = _page_num06[rotate90];
                                }
                                break;
                        }
                        break;
                }
                // Display string : Page number, Page Left, Page Top, orientation, Color Patch, Job Info
                for (int iLp = 0; iLp < 25; iLp++)
                {
                    // This is the same full 25-slot copy as on side 1, into the side 2 arrays. It
                    // leaves the side 1 preview from an earlier call unchanged.
                    _Preview_Side2_Number[iLp] = wNumber[iLp];
                    _Preview_Side2_Page[iLp] = wPage[iLp];
                    _Preview_Side2_Page_Left[iLp] = wPage_Left[iLp];
                    _Preview_Side2_Page_Top[iLp] = wPage_Top[iLp];
                }
            }
        }
        #endregion
    }
}
