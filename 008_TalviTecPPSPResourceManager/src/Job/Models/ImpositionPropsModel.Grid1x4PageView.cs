/*
 * Fills the front or back preview arrays for a sheet of one column and four rows. It reads dialog
 * values through Get, picks one orientation for all four pages and places them in a single column.
 * It then chooses each page-number entry from the _page_num arrays by fold type, template,
 * rotation and n-up layout. It writes shared fields (_SheetNum_X/_Y, the _Preview_Side1_* or
 * _Preview_Side2_* arrays, color patch and job info) and passes the sheet counts to SetPageMark,
 * SetBackMark and SetBackSignature. A side of 1 fills only the front preview and returns, and any
 * other value fills only the back, so each side needs its own call.
 */
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        #region "Method"

        /// <summary>
        /// Page View of 1x4
        /// </summary>
        /// <param name="nSide">Print Side</param>
        private void PageView_1x4(int nSide)
        {
            // Working buffers are sized 25 because all 25 entries are copied into the preview
            // arrays at the end, so those arrays must hold at least 25 items. This layout fills
            // only indices 0 to 3.
            string[] pageNum = new string[25];
            string[] pageOrient = new string[25];
            double[] page_Left = new double[25];
            double[] page_Top = new double[25];
            // One orientation value is shared by all four pages. It stays empty until one of the
            // four branches below picks an entry of _page_orient.
            string oritation = "";
            // These constants serve only as indices into the _page_num arrays. Index 270 is used
            // below, so every _page_num array read here must hold at least 271 entries or the
            // lookup throws.
            const int page_pos0 = 0;
            const int page_pos90 = 90;
            const int page_pos180 = 180;
            const int page_pos270 = 270;
            // A 1x4 sheet is one across and four down. These counts are passed to the mark and
            // signature setters below.
            _SheetNum_X = 1;
            _SheetNum_Y = 4;
            // Clears every buffer entry, so positions this layout does not fill end up as empty
            // strings and zero coordinates in the preview.
            for (int i = 0; i < 25; i++)
            {
                pageNum[i] = "";
                pageOrient[i] = "";
                page_Left[i] = 0;
                page_Top[i] = 0;
            }

            // Direction and rotation decide the orientation together, and turning rotation on
            // swaps the choice. For example, LSEF with rotate OFF gives _page_orient[0] and LSEF
            // with rotate ON gives [1]. Any other direction gives [1] when OFF and [0] when ON.
            if (Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    oritation = _page_orient[0];
                }
                else
                {
                    oritation = _page_orient[1];
                }
            }
            else
            {
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    oritation = _page_orient[1];
                }
                else
                {
                    oritation = _page_orient[0];
                }
            }
            // All four pages share left 109, and top steps by 40 from 49. For i = 0, 1, 2, 3 this
            // gives tops 49, 89, 129 and 169, one column top to bottom.
            for (int i = 0; i < 4; i++)
            {
                pageOrient[i] = oritation;
                page_Left[i] = 109;
                page_Top[i] = 49 + (i * 40);
            }
            // This runs before the side test, so page marks are set on every call, front or back.
            SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);

            // With back marks off the setter gets 0 and 0 instead of the 1x4 counts. The back
            // signature below follows the same rule.
            if (Get<bool>("BackMark") == false)
                SetBackMark(0, 0);
            else
                SetBackMark(_SheetNum_X, _SheetNum_Y);
            // Like the back mark, the back signature takes the real counts only when its box is
            // ticked, otherwise 0 and 0.
            if (Get<bool>("BackSignature") == false)
                SetBackSignature(0, 0);
            else
                SetBackSignature(_SheetNum_X, _SheetNum_Y);

            //Front Side Print
            if (nSide == 1)
            {
                // The front starts with entry 0 of the color patch and job information. Only the
                // CFold case below can switch it to entry 1, by reading the checkboxes.
                _Preview_Side1_ColorPatch = _ColorPatch[0];
                _Preview_Side1_JobInfo = _JobInfo[0];

                //Page Number View for Front Side
                switch (Get<string>("BindFoldPrintType"))
                {
                    // Fold type and template are compared as strings. A value with no matching
                    // case leaves all four page numbers empty, while orientation and positions are
                    // still set.
                    case "0": //"Bookfold/Z-fold"
                    case "2": //"Z-fold/Bookfold"
                        switch (Get<string>("Templates"))     //imposition Templates
                        {
                            case "0": //"Bookfold with 2up and print in Z-fold
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Alternates two entries down the column: rows 0 and 2 get
                                    // _page_num04 and rows 1 and 3 get _page_num01. Index 0 is
                                    // used with rotation off, 90 with it on.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        if ((i % 2 == 0))
                                            pageNum[i] = _page_num04[page_pos0];
                                        else
                                            pageNum[i] = _page_num01[page_pos0];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 4; i++)
                                    {
                                        if ((i % 2 == 0))
                                            pageNum[i] = _page_num04[page_pos90];
                                        else
                                            pageNum[i] = _page_num01[page_pos90];
                                    }
                                }
                                break;
                            // Template "3" fills four distinct entries at index 90 and does not
                            // read rotation.
                            case "3": //"Oceanfun with 4up and print in Bookfold
                                pageNum[0] = _page_num07[page_pos90];
                                pageNum[1] = _page_num08[page_pos90];
                                pageNum[2] = _page_num01[page_pos90];
                                pageNum[3] = _page_num02[page_pos90];
                                break;
                        }
                        break;
                    // Z/C and C/Z share this case. Only templates "0" and "3" are handled on the
                    // front, both at index 270 whatever the rotation.
                    case "1": //"Z-fold/C-fold"
                    case "3": //"C-fold/Z-fold"
                        switch (Get<string>("Templates"))     //imposition Templates
                        {
                            case "0": //"1x4(Z)"
                                // Same even/odd alternation as the bookfold case, _page_num04 on
                                // rows 0 and 2 and _page_num01 on rows 1 and 3, but always at
                                // index 270.
                                for (int i = 0; i < 4; i++)
                                {
                                    if ((i % 2 == 0))
                                        pageNum[i] = _page_num04[page_pos270];
                                    else
                                        pageNum[i] = _page_num01[page_pos270];
                                }
                                break;
                            case "3": //"OCEAN FUN"
                                // Rows take _page_num07, 08, 01 and 02 in that order, all at index
                                // 270.
                                pageNum[0] = _page_num07[page_pos270];
                                pageNum[1] = _page_num08[page_pos270];
                                pageNum[2] = _page_num01[page_pos270];
                                pageNum[3] = _page_num02[page_pos270];
                                break;
                        }
                        break;
                    // This is the only front case that reads the color patch and job information
                    // checkboxes, and only for template "0". Every other CFold template sets entry
                    // 0 for both.
                    case "4": //"CFold"
                        if (Get<string>("Templates").Equals("0"))     //"Bookfold"
                        {
                            if (Get<bool>("ImpositionColorPatch"))
                                _Preview_Side1_ColorPatch = _ColorPatch[1];
                            else
                                _Preview_Side1_ColorPatch = _ColorPatch[0];

                            if (Get<bool>("ImpositionJobInformation"))
                                _Preview_Side1_JobInfo = _JobInfo[1];
                            else
                                _Preview_Side1_JobInfo = _JobInfo[0];
                        }
                        else
                        {
                            _Preview_Side1_ColorPatch = _ColorPatch[0];
                            _Preview_Side1_JobInfo = _JobInfo[0];
                        }

                        // CFold does not switch on template for numbers, so every template shows
                        // the same _page_num01 entry on all four rows. Rotation picks index 0 or
                        // 90.
                        if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                        {
                            for (int i = 0; i < 4; i++)
                                pageNum[i] = _page_num01[page_pos0];
                        }
                        else
                        {
                            for (int i = 0; i < 4; i++)
                                pageNum[i] = _page_num01[page_pos90];
                        }
                        break;
                    // Each handled template ("0", "2", "4") fills its own sequence of four entries
                    // at index 90, without reading rotation. Other templates leave the rows empty.
                    case "5": //"Cfold/Zfold"
                        switch (Get<string>("Templates"))     //imposition Templates
                        {
                            case "0": //"1x4(C-Z)(7-8-1-2)"
                                pageNum[0] = _page_num07[page_pos90];
                                pageNum[1] = _page_num08[page_pos90];
                                pageNum[2] = _page_num01[page_pos90];
                                pageNum[3] = _page_num02[page_pos90];
                                break;
                            case "2": //"Zfold(2-1-4-3)"
                                pageNum[0] = _page_num08[page_pos90];
                                pageNum[1] = _page_num01[page_pos90];
                                pageNum[2] = _page_num02[page_pos90];
                                pageNum[3] = _page_num03[page_pos90];
                                break;
                            case "4": //"OceanFun(5-8-6-7)"
                                pageNum[0] = _page_num06[page_pos90];
                                pageNum[1] = _page_num07[page_pos90];
                                pageNum[2] = _page_num08[page_pos90];
                                pageNum[3] = _page_num01[page_pos90];
                                break;
                        }
                        break;
                    // Templates "0" and "1" share one front layout. With rotation off the rows
                    // take _page_num01 to _page_num04 top to bottom at index 0.
                    case "6": //"Zfold/Zfold"
                        switch (Get<string>("Templates"))     //imposition Templates
                        {
                            case "0": //"1x4(Z-Z)(8-1-2-7)"
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNum[0] = _page_num01[page_pos0];
                                    pageNum[1] = _page_num02[page_pos0];
                                    pageNum[2] = _page_num03[page_pos0];
                                    pageNum[3] = _page_num04[page_pos0];
                                }
                                else
                                {
                                    // When rotated, the n-up layout sets the row order.
                                    // Right-bottom-left keeps 01 to 04 top to bottom, and
                                    // left-bottom-right-top reverses it to 04 to 01, both at index
                                    // 90. The ON and OFF variants of each layout are treated
                                    // alike, and any other layout leaves the rows empty.
                                    switch ((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            //"Side 1, right, bottom, left"
                                            pageNum[0] = _page_num01[page_pos90];
                                            pageNum[1] = _page_num02[page_pos90];
                                            pageNum[2] = _page_num03[page_pos90];
                                            pageNum[3] = _page_num04[page_pos90];
                                            break;
                                        case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            pageNum[0] = _page_num04[page_pos90];
                                            pageNum[1] = _page_num03[page_pos90];
                                            pageNum[2] = _page_num02[page_pos90];
                                            pageNum[3] = _page_num01[page_pos90];
                                            break;
                                    }
                                }
                                break;
                            // Templates "2" and "3" share a front layout of the odd entries 01,
                            // 03, 05 and 07. It is used unrotated at index 0 when rotation is off.
                            case "2": //"OceanFun(Z-Z)(1-3-5-7)"
                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNum[0] = _page_num01[page_pos0];
                                    pageNum[1] = _page_num03[page_pos0];
                                    pageNum[2] = _page_num05[page_pos0];
                                    pageNum[3] = _page_num07[page_pos0];
                                }
                                else
                                {
                                    // The same layout rule as above applies: right-bottom-left
                                    // keeps 01, 03, 05, 07 and left-bottom-right-top gives 07, 05,
                                    // 03, 01, at index 90.
                                    switch ((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            //"Side 1, right, bottom, left"
                                            pageNum[0] = _page_num01[page_pos90];
                                            pageNum[1] = _page_num03[page_pos90];
                                            pageNum[2] = _page_num05[page_pos90];
                                            pageNum[3] = _page_num07[page_pos90];
                                            break;
                                        case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            pageNum[0] = _page_num07[page_pos90];
                                            pageNum[1] = _page_num05[page_pos90];
                                            pageNum[2] = _page_num03[page_pos90];
                                            pageNum[3] = _page_num01[page_pos90];
                                            break;
                                    }
                                }
                                break;
                        }
                        break;
                    // For Zfold/Bookfold, rotation changes only the index (0 or 90) and never the
                    // row order.
                    case "7": //"Zfold/Bookfold"
                        switch (Get<string>("Templates"))     //imposition Templates
                        {
                            // Template "0" shows _page_num01 to _page_num04 top to bottom.
                            case "0": //"Bookalbum 1x4(Z-Back)(8-1-2-3)"
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNum[0] = _page_num01[page_pos0];
                                    pageNum[1] = _page_num02[page_pos0];
                                    pageNum[2] = _page_num03[page_pos0];
                                    pageNum[3] = _page_num04[page_pos0];
                                }
                                else
                                {
                                    pageNum[0] = _page_num01[page_pos90];
                                    pageNum[1] = _page_num02[page_pos90];
                                    pageNum[2] = _page_num03[page_pos90];
                                    pageNum[3] = _page_num04[page_pos90];
                                }
                                break;
                            // Templates "1" and "2" share the odd entries 01, 03, 05 and 07 on the
                            // front. They differ only on the back.
                            case "1": //"Bookalbum 1x4(Z-Y-Back)(7-6-5-4)"
                            case "2": //"Bookalbum 1x4(Z-Y-Back)(7-1-3-5)"
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNum[0] = _page_num01[page_pos0];
                                    pageNum[1] = _page_num03[page_pos0];
                                    pageNum[2] = _page_num05[page_pos0];
                                    pageNum[3] = _page_num07[page_pos0];
                                }
                                else
                                {
                                    pageNum[0] = _page_num01[page_pos90];
                                    pageNum[1] = _page_num03[page_pos90];
                                    pageNum[2] = _page_num05[page_pos90];
                                    pageNum[3] = _page_num07[page_pos90];
                                }
                                break;
                        }
                        break;
                }
                // Copies all 25 buffer entries, so indices 4 to 24 of the front preview arrays are
                // reset to empty and zero instead of keeping earlier values.
                for (int i = 0; i < 25; i++)
                {
                    _Preview_Side1_Number[i] = pageNum[i];
                    _Preview_Side1_Page[i] = pageOrient[i];
                    _Preview_Side1_Page_Left[i] = page_Left[i];
                    _Preview_Side1_Page_Top[i] = page_Top[i];
                }
                // Returning here keeps a front call out of the back-side code below, which would
                // otherwise overwrite the buffers and the Side2 fields.
                return; // EXIT_SUB;
            }

            //Back Side Print
            if (Get<bool>("ImpositionColorPatch")==false)
                _Preview_Side2_ColorPatch = _ColorPatch[0];
            else
                _Preview_Side2_ColorPatch = _ColorPatch[1];

            // Unlike the front, the back always takes the color patch and job information from the
            // checkboxes, entry 1 when ticked. The one exception is Cfold template "0" below,
            // which resets both to entry 0.
            if (Get<bool>("ImpositionJobInformation")==false)
                _Preview_Side2_JobInfo = _JobInfo[0];
            else
                _Preview_Side2_JobInfo = _JobInfo[1];

            //Page Number View for Back Side
            switch (Get<string>("BindFoldPrintType"))
            {
                // Even rows get _page_num03 and odd rows _page_num02, always at index 270. The
                // back does not read rotation here, although the matching front template does.
                case "0": //"Bookfold/Z-fold"
                case "2": //"Z-fold/Bookfold"
                    switch (Get<string>("Templates"))     //imposition Templates
                    {
                        case "0": //"Bookfold with 2up and print in Z-fold"
                            for (int i = 0; i < 4; i++)
                            {
                                if ((i % 2 == 0))
                                    pageNum[i] = _page_num03[page_pos270];
                                else
                                    pageNum[i] = _page_num02[page_pos270];
                            }
                            break;
                        // Rows take _page_num06, 05, 04 and 03 top to bottom, a descending run, at
                        // index 270.
                        case "3": //"Oceanfun with 4up and print in Bookfold"
                            pageNum[0] = _page_num06[page_pos270];
                            pageNum[1] = _page_num05[page_pos270];
                            pageNum[2] = _page_num04[page_pos270];
                            pageNum[3] = _page_num03[page_pos270];
                            break;
                    }
                    break;
                case "1": //"Z-fold/C-fold"
                case "3": //"C-fold/Z-fold"
                    switch (Get<string>("Templates"))     //imposition Templates
                    {
                        // The back accepts templates "0", "1" and "2" here, but the front switch
                        // handles only "0" and "3". With "1" or "2", only the back shows numbers.
                        case "0": //"1x4(Z)"
                        case "1":
                        case "2":
                            for (int i = 0; i < 4; i++)
                            {
                                if ((i % 2 == 0))
                                    pageNum[i] = _page_num03[page_pos90];
                                else
                                    pageNum[i] = _page_num02[page_pos90];
                            }
                            break;
                        case "3": //"OCEAN FUN"
                            // The descending run 06 to 03 is used again, here at index 90 instead
                            // of 270.
                            pageNum[0] = _page_num06[page_pos90];
                            pageNum[1] = _page_num05[page_pos90];
                            pageNum[2] = _page_num04[page_pos90];
                            pageNum[3] = _page_num03[page_pos90];
                            break;
                    }
                    break;
                // Cfold on the back switches on template, unlike the front. Template "0" fills no
                // numbers and overrides the checkbox choice so both color patch and job
                // information are entry 0.
                case "4": //"Cfold"
                    switch (Get<string>("Templates"))     //imposition Templates
                    {
                        case "0": //"Bookfold"
                            _Preview_Side2_ColorPatch = _ColorPatch[0];
                            _Preview_Side2_JobInfo = _JobInfo[0];
                            break;
                        // All four rows show the same _page_num02 entry, at index 0 with rotation
                        // off and 270 with it on.
                        case "1": //"Zfold"
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                for (int i = 0; i < 4; i++)
                                    pageNum[i] = _page_num02[page_pos0];
                            }
                            else
                            {
                                for (int i = 0; i < 4; i++)
                                    pageNum[i] = _page_num02[page_pos270];
                            }
                            break;
                        // Same entry as template "1", with each index turned by 180: 180 when
                        // rotation is off and 90 when it is on.
                        case "2": //"Zfold-2"
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                for (int i = 0; i < 4; i++)
                                    pageNum[i] = _page_num02[page_pos180];
                            }
                            else
                            {
                                for (int i = 0; i < 4; i++)
                                    pageNum[i] = _page_num02[page_pos90];
                            }
                            break;
                    }
                    break;
                // Templates "0" and "2" share the back run 07, 06, 05, 04 at index 270. Template
                // "4" shifts it down one to 05, 04, 03, 02.
                case "5": //"Cfold/Zfold"
                    switch (Get<string>("Templates"))     //imposition Templates
                    {
                        case "0": //"1x4(C-Z)(7-8-1-2)"
                        case "2": //"Zfold(2-1-4-3)"
                            pageNum[0] = _page_num07[page_pos270];
                            pageNum[1] = _page_num06[page_pos270];
                            pageNum[2] = _page_num05[page_pos270];
                            pageNum[3] = _page_num04[page_pos270];
                            break;
                        case "4": //"OceanFun(5-8-6-7)"
                            pageNum[0] = _page_num05[page_pos270];
                            pageNum[1] = _page_num04[page_pos270];
                            pageNum[2] = _page_num03[page_pos270];
                            pageNum[3] = _page_num02[page_pos270];
                            break;
                    }
                    break;
                // The back handles templates "1", "2" and "3". Template "0", which shares its
                // front layout with "1", has no case here, so its back rows stay empty.
                case "6": //"Zfold/Zfold"
                    switch (Get<string>("Templates"))     //imposition Templates
                    {
                        case "1":
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                // With rotation off the back rows run 05 to 08 at index 0,
                                // continuing after the front's 01 to 04.
                                pageNum[0] = _page_num05[page_pos0];
                                pageNum[1] = _page_num06[page_pos0];
                                pageNum[2] = _page_num07[page_pos0];
                                pageNum[3] = _page_num08[page_pos0];
                            }
                            else
                            {
                                // When rotated, the order is the reverse of the front:
                                // right-bottom-left gives 08 to 05 and left-bottom-right-top gives
                                // 05 to 08, at index 270. Other layouts leave the rows empty.
                                switch ((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                {
                                    case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                    case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                        //"Side 1, right, bottom, left"
                                        pageNum[0] = _page_num08[page_pos270];
                                        pageNum[1] = _page_num07[page_pos270];
                                        pageNum[2] = _page_num06[page_pos270];
                                        pageNum[3] = _page_num05[page_pos270];
                                        break;
                                    case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                    case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                        pageNum[0] = _page_num05[page_pos270];
                                        pageNum[1] = _page_num06[page_pos270];
                                        pageNum[2] = _page_num07[page_pos270];
                                        pageNum[3] = _page_num08[page_pos270];
                                        break;
                                }
                            }
                            break;
                        // Template "2" uses the even entries 02, 04, 06 and 08, at index 0 when
                        // unrotated.
                        case "2": //"OceanFun(Z-Z)(2-4-6-8)"
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                pageNum[0] = _page_num02[page_pos0];
                                pageNum[1] = _page_num04[page_pos0];
                                pageNum[2] = _page_num06[page_pos0];
                                pageNum[3] = _page_num08[page_pos0];
                            }
                            else
                            {
                                // When rotated at index 270, right-bottom-left keeps 02 to 08
                                // ascending and left-bottom-right-top reverses it to 08 to 02.
                                switch ((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                {
                                    case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                    case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                        //"Side 1, right, bottom, left"
                                        pageNum[0] = _page_num02[page_pos270];
                                        pageNum[1] = _page_num04[page_pos270];
                                        pageNum[2] = _page_num06[page_pos270];
                                        pageNum[3] = _page_num08[page_pos270];
                                        break;
                                    case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                    case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                        pageNum[0] = _page_num08[page_pos270];
                                        pageNum[1] = _page_num06[page_pos270];
                                        pageNum[2] = _page_num04[page_pos270];
                                        pageNum[3] = _page_num02[page_pos270];
                                        break;
                                }
                            }
                            break;
                        // Template "3" uses the same even entries as "2", with every index turned
                        // by 180: 180 when unrotated and 90 under both rotated layouts.
                        case "3":
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                pageNum[0] = _page_num02[page_pos180];
                                pageNum[1] = _page_num04[page_pos180];
                                pageNum[2] = _page_num06[page_pos180];
                                pageNum[3] = _page_num08[page_pos180];
                            }
                            else
                            {
                                // The row order follows the same layout rule as template "2":
                                // ascending for right-bottom-left, descending for
                                // left-bottom-right-top.
                                switch ((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                {
                                    case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                    case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                        //"Side 1, right, bottom, left"
                                        pageNum[0] = _page_num02[page_pos90];
                                        pageNum[1] = _page_num04[page_pos90];
                                        pageNum[2] = _page_num06[page_pos90];
                                        pageNum[3] = _page_num08[page_pos90];
                                        break;
                                    case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                    case (int)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                        pageNum[0] = _page_num08[page_pos90];
                                        pageNum[1] = _page_num06[page_pos90];
                                        pageNum[2] = _page_num04[page_pos90];
                                        pageNum[3] = _page_num02[page_pos90];
                                        break;
                                }
                            }
                            break;
                    }
                    break;
                // Template "0" has no back case, so its back rows stay empty. Templates "1" and
                // "2" both use the even entries 02, 04, 06 and 08.
                case "7": //"Zfold/Bookfold"
                    switch (Get<string>("Templates"))     //imposition Templates
                    {
                        case "1": //"Bookalbum 1x4(Z-Y-Back)(7-6-5-4)"
                            // Template "1" takes index 0 when unrotated and 270 when rotated.
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                pageNum[0] = _page_num02[page_pos0];
                                pageNum[1] = _page_num04[page_pos0];
                                pageNum[2] = _page_num06[page_pos0];
                                pageNum[3] = _page_num08[page_pos0];
                            }
                            else
                            {
                                pageNum[0] = _page_num02[page_pos270];
                                pageNum[1] = _page_num04[page_pos270];
                                pageNum[2] = _page_num06[page_pos270];
                                pageNum[3] = _page_num08[page_pos270];
                            }
                            break;
                        case "2": //"Bookalbum 1x4(Z-Y-Back)(7-1-3-5)"
                            // Template "2" turns each index of template "1" by 180: 180 when
                            // unrotated and 90 when rotated.
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                pageNum[0] = _page_num02[page_pos180];
                                pageNum[1] = _page_num04[page_pos180];
                                pageNum[2] = _page_num06[page_pos180];
                                pageNum[3] = _page_num08[page_pos180];
                            }
                            else
                            {
                                pageNum[0] = _page_num02[page_pos90];
                                pageNum[1] = _page_num04[page_pos90];
                                pageNum[2] = _page_num06[page_pos90];
                                pageNum[3] = _page_num08[page_pos90];
                            }
                            break;
                    }
                    break;
            }

            // Copies all 25 entries into the Side2 arrays only. A back call never touches the
            // front preview fields.
            for (int i = 0; i < 25; i++)
            {
                _Preview_Side2_Number[i] = pageNum[i];
                _Preview_Side2_Page[i] = pageOrient[i];
                _Preview_Side2_Page_Left[i] = page_Left[i];
                _Preview_Side2_Page_Top[i] = page_Top[i];
            }

        }
        #endregion
    }
}
