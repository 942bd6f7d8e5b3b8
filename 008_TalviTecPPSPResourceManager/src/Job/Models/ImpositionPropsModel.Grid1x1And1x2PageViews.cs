/*
 * Builds the preview data for one side of a sheet holding a single page (PageView_1x1) or two
 * pages stacked in one column (PageView_1x2). Each method fills local 25-slot arrays of page
 * number, orientation, left and top. It picks entries from the _page_orient and _page_num01 to
 * _page_num04 tables according to the binding type, template, finished rotation and n-up layout
 * read through Get. It then copies all 25 slots into the _Preview_Side1_* fields when nSide is 1,
 * or into the _Preview_Side2_* fields for any other value. Along the way it sets _SheetNum_X and
 * _SheetNum_Y, passes them to SetPageMark, SetBackMark and SetBackSignature, and chooses colour
 * patch and job information entries from _ColorPatch and _JobInfo.
 */
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        /// <summary>
        /// Fills the preview for a sheet with one page in slot 0. Only BindFoldPrintType "4", "6"
        /// and "7" give that page a number; any other type leaves it as an empty string.
        /// </summary>
        private void PageView_1x1(int nSide)
        {
            // Working buffers sized to the 25 slots of the preview fields. Only slot 0 is used
            // here, and the other 24 are still copied out so entries left by an earlier, larger
            // layout are cleared.
            string[] pageNum = new string[25];
            string[] pageOrient = new string[25];
            double[] pageLeft = new double[25];
            double[] pageTop = new double[25];
            string strDirection = "";
            // Rotation keys, in degrees, used to pick an entry from the _page_num tables.
            int rotate0 = 0;
            int rotate90 = 90;
            int rotate180 = 180;
            int rotate270 = 270;

            // PageInfo
            _SheetNum_X = 1;
            // This gives a grid of one column by one row. Both values are passed to the mark
            // setters below, so they must be set before those calls.
            _SheetNum_Y = 1;

            // A new string array starts out holding nulls. This loop turns them into "" so the
            // copy at the end writes empty strings, not nulls, into the preview fields.
            for (int i = 0; i < 25; i++)
            {
                pageNum[i] = "";
                pageOrient[i] = "";
                pageLeft[i] = 0.0;
                pageTop[i] = 0.0;
            }

            // Picks the orientation entry for the single page from the sheet direction and the
            // finished rotation.
            if (Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    strDirection = _page_orient[0];
                }
                else
                {
                    strDirection = _page_orient[1];
                }
            }
            else
            {
                // For any sheet direction other than COMM_FINISH_SHEET_DIRECTION_1, rotation
                // COMM_FINISH_ROTATE_0 takes _page_orient[1] and any other rotation takes
                // _page_orient[0].
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    strDirection = _page_orient[1];
                }
                else
                {
                    strDirection = _page_orient[0];
                }
            }

            // PageInfo
            pageOrient[0] = strDirection;
            // Only slot 0 gets an orientation and a position (left 109, top 109); slots 1 to 24
            // keep "" and 0.0.
            pageLeft[0] = 109;
            pageTop[0] = 109;

            // PageInfo
            SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);

            // With the BackMark option off, the back mark is set for a zero-by-zero grid;
            // otherwise it is set for the current 1 by 1 grid.
            if (!Get<bool>("BackMark"))
            {
                SetBackMark(0, 0);
            }
            else
            {
                SetBackMark(_SheetNum_X, _SheetNum_Y);
            }

            // Back signatures follow the same rule: 0, 0 when the option is off, otherwise the
            // sheet grid.
            if (!Get<bool>("BackSignature"))
            {
                SetBackSignature(0, 0);
            }
            else
            {
                SetBackSignature(_SheetNum_X, _SheetNum_Y);
            }

            // Side 1 numbers the page and then copies it out. Side 2 sets its marks first, because
            // its binding switch may reset them.
            if (nSide == 1)
            {
                // Types "4", "6" and "7" all take _page_num01, with key 0 for rotation
                // COMM_FINISH_ROTATE_0 and key 90 otherwise.
                switch (Get<string>("BindFoldPrintType"))
                {
                    case "4":
                    case "6":
                    case "7":
                        if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                        {
                            pageNum[0] = _page_num01[rotate0];
                        }
                        else
                        {
                            pageNum[0] = _page_num01[rotate90];
                        }
                        break;
                }

                // PageInfo
                for (int i = 0; i < 25; i++)
                {
                    // Copies all 25 slots, so each side-1 array must hold at least 25 entries or
                    // this loop throws IndexOutOfRangeException.
                    _Preview_Side1_Number[i] = pageNum[i];
                    _Preview_Side1_Page[i] = pageOrient[i];
                    _Preview_Side1_Page_Left[i] = pageLeft[i];
                    _Preview_Side1_Page_Top[i] = pageTop[i];
                }

                // On side 1 the colour patch and job information follow their options only with
                // template "0". Every other template takes entry 0 of both tables, whatever the
                // options say.
                if (Get<string>("Templates").Equals("0"))
                {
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
            }
            else
            {
                // Side 2 first takes its colour patch and job information from the options. The
                // binding switch below can reset both to entry 0.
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

                // For types "4" and "7", template "0" resets the side-2 marks to entry 0 and
                // leaves the page unnumbered, the opposite of side 1, where only template "0"
                // follows the options. Any other type, or an unlisted template, leaves the number
                // empty and keeps the marks set above.
                switch (Get<string>("BindFoldPrintType"))
                {
                    case "4":
                    case "7":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                _Preview_Side2_ColorPatch = _ColorPatch[0];
                                _Preview_Side2_JobInfo = _JobInfo[0];
                                break;
                            case "1":
                                // Template "1" uses _page_num02 with key 0 for rotation
                                // COMM_FINISH_ROTATE_0 and key 270 otherwise. For example, a
                                // non-zero rotation gives _page_num02[270].
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNum[0] = _page_num02[rotate0];
                                }
                                else
                                {
                                    pageNum[0] = _page_num02[rotate270];
                                }
                                break;
                            case "2":
                                // Template "2" uses key 180 for rotation COMM_FINISH_ROTATE_0 and
                                // key 90 otherwise.
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNum[0] = _page_num02[rotate180];
                                }
                                else
                                {
                                    pageNum[0] = _page_num02[rotate90];
                                }
                                break;
                        }
                        break;
                    // Type "6" moves the template values up by one compared with types "4" and
                    // "7": templates "1" and "2" share keys 0 or 270, and template "3" takes 180
                    // or 90.
                    case "6":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                _Preview_Side2_ColorPatch = _ColorPatch[0];
                                _Preview_Side2_JobInfo = _JobInfo[0];
                                break;
                            case "1":
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNum[0] = _page_num02[rotate0];
                                }
                                else
                                {
                                    pageNum[0] = _page_num02[rotate270];
                                }
                                break;
                            case "3":
                                // For example, template "3" with a non-zero rotation gives
                                // _page_num02[90].
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNum[0] = _page_num02[rotate180];
                                }
                                else
                                {
                                    pageNum[0] = _page_num02[rotate90];
                                }
                                break;
                        }
                        break;
                }

                // PageInfo
                for (int i = 0; i < 25; i++)
                {
                    // The same 25-slot copy into the side-2 fields. Orientation and position were
                    // set before the side branch, so both sides share them.
                    _Preview_Side2_Number[i] = pageNum[i];
                    _Preview_Side2_Page[i] = pageOrient[i];
                    _Preview_Side2_Page_Left[i] = pageLeft[i];
                    _Preview_Side2_Page_Top[i] = pageTop[i];
                }

            }
        }

        /// <summary>
        /// Fills the preview for a sheet with two pages in one column and two rows. The added
        /// choices are which _page_num table each slot uses and, for type "6" with a non-zero
        /// rotation, whether NupLayout swaps the two slots.
        /// </summary>
        private void PageView_1x2(int nSide)
        {
            string[] pageNum = new string[25];
            string[] pageOrient = new string[25];
            double[] pageLeft = new double[25];
            double[] pageTop = new double[25];
            string strDirection = "";
            // The same keys as in PageView_1x1: 0, 90, 180 and 270.
            int rotate0 = 0;
            int rotate90 = 90;
            int rotate180 = 180;
            int rotate270 = 270;

            // PageInfo
            _SheetNum_X = 1;
            // One column and two rows. Both values go to SetPageMark, SetBackMark and
            // SetBackSignature below.
            _SheetNum_Y = 2;

            for (int i = 0; i < 25; i++)
            {
                pageNum[i] = "";
                pageOrient[i] = "";
                pageLeft[i] = 0.0;
                pageTop[i] = 0.0;
            }

            // Both sheet directions test for COMM_FINISH_ROTATE_0, so the choice works as an
            // exclusive-or. Direction 1 with rotation 0, or any other direction with a non-zero
            // rotation, gives _page_orient[0]; the other two combinations give _page_orient[1].
            if (Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    strDirection = _page_orient[0];
                }
                else
                {
                    strDirection = _page_orient[1];
                }
            }
            else
            {
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    strDirection = _page_orient[1];
                }
                else
                {
                    strDirection = _page_orient[0];
                }
            }

            // PageInfo
            for (int i = 0; i < 2; i++)
            {
                // Both pages share the orientation and a left of 109. The top steps by 40, so slot
                // 0 sits at 89 and slot 1 at 129.
                pageOrient[i] = strDirection;
                pageLeft[i] = 109;
                pageTop[i] = 89 + i * 40;
            }

            // PageInfo
            SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);

            // The back mark and back signature use the 1 by 2 grid when their options are on, and
            // 0, 0 when they are off.
            if (!Get<bool>("BackMark"))
            {
                SetBackMark(0, 0);
            }
            else
            {
                SetBackMark(_SheetNum_X, _SheetNum_Y);
            }

            if (!Get<bool>("BackSignature"))
            {
                SetBackSignature(0, 0);
            }
            else
            {
                SetBackSignature(_SheetNum_X, _SheetNum_Y);
            }

            if (nSide == 1)
            {
                // Side 1 starts with both marks at entry 0. Only type "4" below looks at the
                // options again, so every other type always keeps entry 0 on side 1.
                _Preview_Side1_ColorPatch = _ColorPatch[0];
                _Preview_Side1_JobInfo = _JobInfo[0];

                switch (Get<string>("BindFoldPrintType"))
                {
                    case "0":
                    case "2":
                        if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                        {
                            // With two slots, i % 2 is 0 and then 1. Slot 0 takes _page_num04 and
                            // slot 1 takes _page_num01, with key 0 for rotation
                            // COMM_FINISH_ROTATE_0 and key 90 otherwise.
                            for (int i = 0; i < 2; i++)
                            {
                                if (i % 2 == 0)
                                {
                                    pageNum[i] = _page_num04[rotate0];
                                }
                                else
                                {
                                    pageNum[i] = _page_num01[rotate0];
                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < 2; i++)
                            {
                                if (i % 2 == 0)
                                {
                                    pageNum[i] = _page_num04[rotate90];
                                }
                                else
                                {
                                    pageNum[i] = _page_num01[rotate90];

                                }
                            }
                        }
                        break;
                    case "1":
                    case "3":
                        // Types "1" and "3" ignore the rotation and always use key 270, with the
                        // same table pairing.
                        for (int i = 0; i < 2; i++)
                        {
                            if (i % 2 == 0)
                            {
                                pageNum[i] = _page_num04[rotate270];
                            }
                            else
                            {
                                pageNum[i] = _page_num01[rotate270];
                            }
                        }
                        break;
                    case "4":
                        if (Get<bool>("CropRegiMark"))
                        {
                            switch (Get<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType"))
                            {
                                case CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1:
                                    break;
                                case CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_2:
                                    break;
                                case CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_3:
                                    break;
                            }
                        }

                        // Type "4" follows the colour patch and job information options for
                        // template "0" only, as PageView_1x1 does on side 1.
                        if (Get<string>("Templates").Equals("0"))
                        {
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

                        // Both slots get the same _page_num01 entry, with key 0 or 90 depending on
                        // the rotation.
                        if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                        {
                            for (int i = 0; i < 2; i++)
                            {
                                pageNum[i] = _page_num01[rotate0];
                            }
                        }
                        else
                        {
                            for (int i = 0; i < 2; i++)
                            {
                                pageNum[i] = _page_num01[rotate90];
                            }
                        }

                        break;
                    case "6":
                        // Type "6" pairs _page_num01 with _page_num02 for templates "0" and "1",
                        // and with _page_num03 for templates "2" and "3". Any other template
                        // leaves both numbers empty.
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNum[0] = _page_num01[rotate0];
                                    pageNum[1] = _page_num02[rotate0];
                                }
                                else
                                {
                                    // With a non-zero rotation, NupLayout 1 or 2 keeps _page_num01
                                    // in slot 0, and layout 3 or 4 swaps the two tables. Any other
                                    // layout leaves both slots empty.
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            pageNum[0] = _page_num01[rotate90];
                                            pageNum[1] = _page_num02[rotate90];
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            pageNum[0] = _page_num02[rotate90];
                                            pageNum[1] = _page_num01[rotate90];
                                            break;
                                    }
                                }
                                break;
                            case "2":
                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNum[0] = _page_num01[rotate0];
                                    pageNum[1] = _page_num03[rotate0];
                                }
                                else
                                {
                                    // For example, template "2" with a non-zero rotation and
                                    // layout 3 gives slot 0 _page_num03[90] and slot 1
                                    // _page_num01[90].
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            pageNum[0] = _page_num01[rotate90];
                                            pageNum[1] = _page_num03[rotate90];
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            pageNum[0] = _page_num03[rotate90];
                                            pageNum[1] = _page_num01[rotate90];
                                            break;
                                    }
                                }
                                break;
                        }
                        break;
                    case "7":
                        // Type "7" uses template "0" for the _page_num02 pairing and templates "1"
                        // and "2" for the _page_num03 pairing, with no NupLayout swap. Template
                        // "3" gives no numbers.
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNum[0] = _page_num01[rotate0];
                                    pageNum[1] = _page_num02[rotate0];
                                }
                                else
                                {
                                    pageNum[0] = _page_num01[rotate90];
                                    pageNum[1] = _page_num02[rotate90];
                                }
                                break;
                            case "1":
                            case "2":

                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNum[0] = _page_num01[rotate0];
                                    pageNum[1] = _page_num03[rotate0];
                                }
                                else
                                {
                                    pageNum[0] = _page_num01[rotate90];
                                    pageNum[1] = _page_num03[rotate90];
                                }
                                break;
                        }
                        break;
                }

                // PageInfo
                for (int i = 0; i < 25; i++)
                {
                    // Copies all 25 slots, including the 23 left empty, into the side-1 fields.
                    _Preview_Side1_Number[i] = pageNum[i];
                    _Preview_Side1_Page[i] = pageOrient[i];
                    _Preview_Side1_Page_Left[i] = pageLeft[i];
                    _Preview_Side1_Page_Top[i] = pageTop[i];
                }

            }
            else
            {
                // Side 2 takes its marks from the options. Only type "4" with template "0" resets
                // them, so types "6" and "7" with template "0" keep the option values and get no
                // page numbers.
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

                switch (Get<string>("BindFoldPrintType"))
                {
                    case "0":
                    case "2":
                        // On side 2, types "0" and "2" always use key 270, with slot 0 from
                        // _page_num03 and slot 1 from _page_num02. Types "1" and "3" use key 90
                        // with the same pairing.
                        for (int i = 0; i < 2; i++)
                        {
                            if (i % 2 == 0)
                            {
                                pageNum[i] = _page_num03[rotate270];
                            }
                            else
                            {
                                pageNum[i] = _page_num02[rotate270];
                            }
                        }
                        break;
                    case "1":
                    case "3":
                        for (int i = 0; i < 2; i++)
                        {
                            if (i % 2 == 0)
                            {
                                pageNum[i] = _page_num03[rotate90];
                            }
                            else
                            {
                                pageNum[i] = _page_num02[rotate90];

                            }
                        }
                        break;
                    case "4":
                        // Type "4" fills both slots with the same _page_num02 entry. Template "1"
                        // uses key 0 or 270 by rotation, and template "2" uses key 180 or 90.
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                _Preview_Side2_ColorPatch = _ColorPatch[0];
                                _Preview_Side2_JobInfo = _JobInfo[0];
                                break;
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        pageNum[i] = _page_num02[rotate0];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        pageNum[i] = _page_num02[rotate270];
                                    }
                                }
                                break;
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        pageNum[i] = _page_num02[rotate180];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        pageNum[i] = _page_num02[rotate90];
                                    }
                                }
                                break;
                        }
                        break;
                    case "6":
                        switch (Get<string>("Templates"))
                        {
                            // On side 2, type "6" pairs _page_num03 with _page_num04 for template
                            // "1", and _page_num02 with _page_num04 for templates "2" and "3". The
                            // key is 0 for rotation COMM_FINISH_ROTATE_0 and 270 otherwise.
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNum[0] = _page_num03[rotate0];
                                    pageNum[1] = _page_num04[rotate0];
                                }
                                else
                                {
                                    // For template "1", layouts 1 and 2 put _page_num04 in slot 0,
                                    // and layouts 3 and 4 put _page_num03 first. In the templates
                                    // "2" and "3" branch, it is layouts 3 and 4 that put
                                    // _page_num04 first.
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            pageNum[0] = _page_num04[rotate270];
                                            pageNum[1] = _page_num03[rotate270];
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            pageNum[0] = _page_num03[rotate270];
                                            pageNum[1] = _page_num04[rotate270];
                                            break;
                                    }
                                }
                                break;
                            case "2":
                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNum[0] = _page_num02[rotate0];
                                    pageNum[1] = _page_num04[rotate0];
                                }
                                else
                                {
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            pageNum[0] = _page_num02[rotate270];
                                            pageNum[1] = _page_num04[rotate270];
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            pageNum[0] = _page_num04[rotate270];
                                            pageNum[1] = _page_num02[rotate270];
                                            break;
                                    }
                                }
                                break;
                        }
                        break;
                    case "7":
                        // Type "7" on side 2 pairs _page_num02 with _page_num04. Template "1" uses
                        // key 0 or 270, and template "2" uses key 180 or 90; any other template
                        // gives no numbers.
                        switch (Get<string>("Templates"))
                        {
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNum[0] = _page_num02[rotate0];
                                    pageNum[1] = _page_num04[rotate0];
                                }
                                else
                                {
                                    pageNum[0] = _page_num02[rotate270];
                                    pageNum[1] = _page_num04[rotate270];
                                }
                                break;
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNum[0] = _page_num02[rotate180];
                                    pageNum[1] = _page_num04[rotate180];
                                }
                                else
                                {
                                    pageNum[0] = _page_num02[rotate90];
                                    pageNum[1] = _page_num04[rotate90];
                                }
                                break;
                        }
                        break;
                }

                for (int i = 0; i < 25; i++)
                {
                    // Copies all 25 slots into the side-2 fields, which must hold at least 25
                    // entries each.
                    _Preview_Side2_Number[i] = pageNum[i];
                    _Preview_Side2_Page[i] = pageOrient[i];
                    _Preview_Side2_Page_Left[i] = pageLeft[i];
                    _Preview_Side2_Page_Top[i] = pageTop[i];
                }
            }
        }

    }
}
