/*
 * Builds the preview of one side of a sheet that holds four pages side by side in a single row. It
 * fills four local arrays with each slot's page image, orientation and position. The images are
 * picked from the bind/fold type, the template, the finishing rotation and, for some types, the
 * N-up layout. It then copies all 25 slots into either the side 1 or the side 2 preview fields.
 * Before it picks the pages, it sets the shared `_SheetNum_X` and `_SheetNum_Y` grid size and
 * passes that size to the page, back mark and back signature helpers. The color patch and job
 * information marks are chosen from two-entry tables, where entry 1 shows the mark and entry 0
 * hides it.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    #region usings
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.ResourceManager;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Framework.Models;
    #endregion

    /// <summary>
    /// Class of Imposition Properties Model
    /// </summary>
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        #region Method

        /// <summary>
        /// Pages the view_4 x1.
        /// </summary>
        /// <param name="nSide">The n side.</param>
        private void PageView_4x1(int nSide)
        {
            // The preview fields hold 25 slots, but this layout fills only the first four. The
            // other entries keep the values written by the reset loop below.
            string[] pageNumber = new string[25];
            string[] pageRoate = new string[25];
            double[] pageLeft = new double[25];
            double[] pageTop = new double[25];
            // `netPrintIndex` stays 0 for the whole method, so it always selects the unrotated
            // entry of a page table.
            int netPrintIndex = 0;
            // This one orientation is set below and shared by all four slots, because every page
            // on this sheet turns the same way.
            string orien = "";

            // These constants, together with `netPrintIndex` (0), are the only keys used on the
            // `_page_num` tables, so each table is read only at 0, 90, 180 or 270.
            int rotate90 = 90;
            int rotate180 = 180;
            int rotate270 = 270;

            // These are fields, not locals, and they must be set before `SetPageMark`,
            // `SetBackMark` and `SetBackSignature` are called below. For this method the grid is
            // always 4 columns by 1 row.
            _SheetNum_X = 4;
            _SheetNum_Y = 1;

            // Resets every slot to an empty name and position (0, 0). The copy loop at the end
            // writes all 25 slots, so this reset clears slots 4 to 24 of the preview, which may
            // hold values from an earlier call.
            for (int i = 0; i < 25; i++)
            {
                pageNumber[i] = "";
                pageRoate[i] = "";
                pageLeft[i] = 0;
                pageTop[i] = 0;
            }

            // The choice between the two `_page_orient` entries flips with the finishing rotation.
            // Landscape with no rotation picks entry 0 and landscape with any other rotation picks
            // entry 1. Any other sheet direction reverses this: 0° gives entry 1 and any other
            // rotation gives entry 0.
            if (this.Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    orien = _page_orient[0];
                }
                else
                {
                    orien = _page_orient[1];
                }
            }
            else
            {
                // For a non-landscape sheet the same rotation test picks the opposite entry from
                // the landscape branch.
                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    orien = _page_orient[1];
                }
                else
                {
                    orien = _page_orient[0];
                }
            }

            // Places the four pages in one row, 40 units apart, all at top 109. For example, i =
            // 0..3 gives left positions 49, 89, 129 and 169.
            for (int i = 0; i < 4; i++)
            {
                pageRoate[i] = orien;
                pageLeft[i] = 49 + (i * 40);
                pageTop[i] = 109;
            }

            // This uses the 4 x 1 grid set above, so the page marks match the four slots.
            SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);

            // When the back mark is off, the helper gets a 0 x 0 grid instead of the sheet size,
            // which shows no back marks. The back signature block below follows the same pattern.
            if (this.Get<bool>("BackMark") == false)
            {
                SetBackMark(0, 0);
            }
            else
            {
                SetBackMark(_SheetNum_X, _SheetNum_Y);
            }

            // This works the same way as the back mark. With the option off, the grid passed is 0
            // x 0; with it on, the grid is 4 x 1.
            if (this.Get<bool>("BackSignature") == false)
            {
                SetBackSignature(0, 0);
            }
            else
            {
                SetBackSignature(_SheetNum_X, _SheetNum_Y);
            }

            // Only the value 1 selects side 1. Any other `nSide`, including 0, fills the side 2
            // preview fields.
            if (nSide == 1)
            {
                // On side 1 both marks start hidden. Only bind/fold type "4" with template "0"
                // turns them on below, and then only according to the two imposition switches.
                _Preview_Side1_ColorPatch = _ColorPatch[0];
                _Preview_Side1_JobInfo = _JobInfo[0];

                // Each case fills `pageNumber[0..3]` from left to right. A `BindFoldPrintType`,
                // template or N-up value that no case matches leaves all four entries as empty
                // strings, so the preview shows no page images.
                switch (this.Get<string>("BindFoldPrintType"))
                {
                    // Types "0" and "2" share one mapping. Every image here uses the unrotated
                    // entry (key 0).
                    case "0":
                    case "2":
                        // Only templates "0" and "3" set pages for this type. Any other template
                        // leaves the slots empty.
                        switch (this.Get<string>("Templates"))
                        {
                            case "0":
                                // Even slots (0 and 2) get `_page_num04` and odd slots (1 and 3)
                                // get `_page_num01`. The result alternates: 04, 01, 04, 01.
                                for (int i = 0; i < 4; i++)
                                {
                                    if (i % 2 == 0) { pageNumber[i] = _page_num04[netPrintIndex]; }
                                    else { pageNumber[i] = _page_num01[netPrintIndex]; }
                                }
                                break;
                            // With template "3" the four slots get, from left to right,
                            // `_page_num07`, `_page_num08`, `_page_num01` and `_page_num02`.
                            case "3":
                                pageNumber[0] = _page_num07[netPrintIndex];
                                pageNumber[1] = _page_num08[netPrintIndex];
                                pageNumber[2] = _page_num01[netPrintIndex];
                                pageNumber[3] = _page_num02[netPrintIndex];
                                break;
                        }
                        break;

                    // Types "1" and "3" use the same table pattern as "0" and "2", but they read
                    // every image at key 180 instead of 0.
                    case "1":
                    case "3":
                        switch (this.Get<string>("Templates"))
                        {
                            case "0":
                                for (int i = 0; i < 4; i++)
                                {
                                    // This alternates 04, 01, 04, 01 like the unrotated case, with
                                    // each image taken at key 180.
                                    if (i % 2 == 0) { pageNumber[i] = _page_num04[rotate180]; }
                                    else { pageNumber[i] = _page_num01[rotate180]; }
                                }
                                break;
                            case "3":
                                pageNumber[0] = _page_num07[rotate180];
                                pageNumber[1] = _page_num08[rotate180];
                                pageNumber[2] = _page_num01[rotate180];
                                pageNumber[3] = _page_num02[rotate180];
                                break;
                        }
                        break;

                    // On side 1, only this bind/fold type lets the two imposition switches show
                    // the color patch and job information marks.
                    case "4":
                        // Any template other than "0" forces both marks hidden. This repeats the
                        // values already set before the switch.
                        if (this.Get<string>("Templates").Equals("0"))
                        {
                            if (this.Get<bool>("ImpositionColorPatch") == false)
                            {
                                _Preview_Side1_ColorPatch = _ColorPatch[0];
                            }
                            else
                            {
                                _Preview_Side1_ColorPatch = _ColorPatch[1];
                            }

                            // When `ImpositionJobInformation` is true, `_JobInfo[1]` is shown;
                            // when it is false, `_JobInfo[0]` hides it. The color patch above is
                            // chosen the same way from `_ColorPatch`.
                            if (this.Get<bool>("ImpositionJobInformation") == false)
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

                        // All four slots show the same `_page_num01` image. At 0° it is the
                        // unrotated entry; at any other rotation it is the entry at key 90. This
                        // part runs for every template of type "4".
                        if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                pageNumber[i] = _page_num01[netPrintIndex];
                            }
                        }
                        else
                        {
                            // Any rotation other than 0° takes this branch, including 180° and
                            // 270°, and always uses key 90.
                            for (int i = 0; i < 4; i++)
                            {
                                pageNumber[i] = _page_num01[rotate90];
                            }
                        }
                        break;

                    // Each template of type "5" uses its own run of four page tables. Template "0"
                    // uses 03, 08, 01, 02; "2" uses 08, 01, 02, 03; "4" uses 06, 07, 08, 01.
                    case "5":
                        switch (this.Get<string>("Templates"))
                        {
                            case "0":
                                pageNumber[0] = _page_num03[netPrintIndex];
                                pageNumber[1] = _page_num08[netPrintIndex];
                                pageNumber[2] = _page_num01[netPrintIndex];
                                pageNumber[3] = _page_num02[netPrintIndex];
                                break;
                            case "2":
                                pageNumber[0] = _page_num08[netPrintIndex];
                                pageNumber[1] = _page_num01[netPrintIndex];
                                pageNumber[2] = _page_num02[netPrintIndex];
                                pageNumber[3] = _page_num03[netPrintIndex];
                                break;
                            case "4":
                                pageNumber[0] = _page_num06[netPrintIndex];
                                pageNumber[1] = _page_num07[netPrintIndex];
                                pageNumber[2] = _page_num08[netPrintIndex];
                                pageNumber[3] = _page_num01[netPrintIndex];
                                break;
                        }
                        break;

                    // Type "6" chooses between consecutive pages (01 to 04) for templates "0" and
                    // "1" and odd pages (01, 03, 05, 07) for templates "2" and "3". The N-up
                    // layout decides whether the order runs forward or backward.
                    case "6":
                        switch (this.Get<string>("Templates"))
                        {
                            case "0":
                            case "1":
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // The layout enum is cast to int and turned into a string
                                    // before it is compared. Values 1 and 2 keep the ascending
                                    // order and 3 and 4 reverse it. Any other value, such as 0,
                                    // matches nothing and leaves the slots empty.
                                    switch (((int)this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                        case "2":
                                            pageNumber[0] = _page_num01[netPrintIndex];
                                            pageNumber[1] = _page_num02[netPrintIndex];
                                            pageNumber[2] = _page_num03[netPrintIndex];
                                            pageNumber[3] = _page_num04[netPrintIndex];
                                            break;

                                        case "3":
                                        case "4":
                                            pageNumber[0] = _page_num04[netPrintIndex];
                                            pageNumber[1] = _page_num03[netPrintIndex];
                                            pageNumber[2] = _page_num02[netPrintIndex];
                                            pageNumber[3] = _page_num01[netPrintIndex];
                                            break;
                                    }
                                }
                                else
                                {
                                    // With any non-zero rotation the N-up layout is not checked.
                                    // The order is always reversed (04, 03, 02, 01) and every
                                    // image is read at key 90.
                                    pageNumber[0] = _page_num04[rotate90];
                                    pageNumber[1] = _page_num03[rotate90];
                                    pageNumber[2] = _page_num02[rotate90];
                                    pageNumber[3] = _page_num01[rotate90];
                                }
                                break;

                            // Templates "2" and "3" follow the same rules as "0" and "1" above,
                            // using tables 01, 03, 05 and 07 in place of 01 to 04.
                            case "2":
                            case "3":
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    switch (((int)this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                        case "2":
                                            pageNumber[0] = _page_num01[netPrintIndex];
                                            pageNumber[1] = _page_num03[netPrintIndex];
                                            pageNumber[2] = _page_num05[netPrintIndex];
                                            pageNumber[3] = _page_num07[netPrintIndex];
                                            break;

                                        case "3":
                                        case "4":
                                            pageNumber[0] = _page_num07[netPrintIndex];
                                            pageNumber[1] = _page_num05[netPrintIndex];
                                            pageNumber[2] = _page_num03[netPrintIndex];
                                            pageNumber[3] = _page_num01[netPrintIndex];
                                            break;
                                    }
                                }
                                else
                                {
                                    pageNumber[0] = _page_num07[rotate90];
                                    pageNumber[1] = _page_num05[rotate90];
                                    pageNumber[2] = _page_num03[rotate90];
                                    pageNumber[3] = _page_num01[rotate90];
                                }
                                break;
                        }
                        break;

                    // Type "7" works like type "6" but does not check the N-up layout. At 0° the
                    // order is ascending; at any other rotation it is reversed and read at key 90.
                    case "7":
                        switch (this.Get<string>("Templates"))
                        {
                            case "0":
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNumber[0] = _page_num01[netPrintIndex];
                                    pageNumber[1] = _page_num02[netPrintIndex];
                                    pageNumber[2] = _page_num03[netPrintIndex];
                                    pageNumber[3] = _page_num04[netPrintIndex];
                                }
                                else
                                {
                                    pageNumber[0] = _page_num04[rotate90];
                                    pageNumber[1] = _page_num03[rotate90];
                                    pageNumber[2] = _page_num02[rotate90];
                                    pageNumber[3] = _page_num01[rotate90];
                                }
                                break;

                            // Templates "1" and "2" use the odd tables. At 0° they read 01, 03,
                            // 05, 07 unrotated; otherwise they read 07, 05, 03, 01 at key 90.
                            case "1":
                            case "2":
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNumber[0] = _page_num01[netPrintIndex];
                                    pageNumber[1] = _page_num03[netPrintIndex];
                                    pageNumber[2] = _page_num05[netPrintIndex];
                                    pageNumber[3] = _page_num07[netPrintIndex];
                                }
                                else
                                {
                                    pageNumber[0] = _page_num07[rotate90];
                                    pageNumber[1] = _page_num05[rotate90];
                                    pageNumber[2] = _page_num03[rotate90];
                                    pageNumber[3] = _page_num01[rotate90];
                                }
                                break;
                        }
                        break;
                }

                // Copies all 25 slots into the side 1 preview fields, including the cleared ones.
                // This assumes each `_Preview_Side1` collection has at least 25 entries.
                for (int i = 0; i < 25; i++)
                {
                    _Preview_Side1_Number[i] = pageNumber[i];
                    _Preview_Side1_Page[i] = pageRoate[i];
                    _Preview_Side1_Page_Left[i] = pageLeft[i];
                    _Preview_Side1_Page_Top[i] = pageTop[i];
                }
            }
            else
            {
                // On side 2 the two switches set the marks before the type switch. Type "4" with
                // template "0" later forces both marks hidden again.
                if (this.Get<bool>("ImpositionColorPatch") == false)
                {
                    _Preview_Side2_ColorPatch = _ColorPatch[0];
                }
                else
                {
                    _Preview_Side2_ColorPatch = _ColorPatch[1];
                }

                if (this.Get<bool>("ImpositionJobInformation") == false)
                {
                    _Preview_Side2_JobInfo = _JobInfo[0];
                }
                else
                {
                    _Preview_Side2_JobInfo = _JobInfo[1];
                }

                // Side 2 uses the same case structure as side 1, but with different page tables
                // and rotation keys. Unmatched combinations again leave all four slots empty.
                switch (this.Get<string>("BindFoldPrintType"))
                {
                    case "0":
                    case "2":
                        switch (this.Get<string>("Templates"))
                        {
                            // This alternates 02, 03, 02, 03 across the four slots, using
                            // unrotated entries.
                            case "0":
                                for (int i = 0; i < 4; i++)
                                {
                                    if (i % 2 == 0) { pageNumber[i] = _page_num02[netPrintIndex]; }
                                    else { pageNumber[i] = _page_num03[netPrintIndex]; }
                                }
                                break;
                            // Template "3" on side 2 reads four consecutive tables, 03 to 06, from
                            // left to right.
                            case "3":
                                pageNumber[0] = _page_num03[netPrintIndex];
                                pageNumber[1] = _page_num04[netPrintIndex];
                                pageNumber[2] = _page_num05[netPrintIndex];
                                pageNumber[3] = _page_num06[netPrintIndex];
                                break;
                        }
                        break;

                    // This matches the side 2 mapping for types "0" and "2", but every image is
                    // read at key 180.
                    case "1":
                    case "3":
                        switch (this.Get<string>("Templates"))
                        {
                            case "0":
                                for (int i = 0; i < 4; i++)
                                {
                                    if (i % 2 == 0) { pageNumber[i] = _page_num02[rotate180]; }
                                    else { pageNumber[i] = _page_num03[rotate180]; }
                                }
                                break;
                            case "3":
                                pageNumber[0] = _page_num03[rotate180];
                                pageNumber[1] = _page_num04[rotate180];
                                pageNumber[2] = _page_num05[rotate180];
                                pageNumber[3] = _page_num06[rotate180];
                                break;
                        }
                        break;

                    // On side 2, type "4" fills all four slots with the same `_page_num02` image.
                    // The rotation key depends on both the template and the finishing rotation.
                    case "4":
                        switch (this.Get<string>("Templates"))
                        {
                            // Template "0" hides both marks and sets no page images, so the side 2
                            // preview has no page names.
                            case "0":
                                _Preview_Side2_ColorPatch = _ColorPatch[0];
                                _Preview_Side2_JobInfo = _JobInfo[0];
                                break;

                            // For template "1", 0° uses the unrotated entry and any other rotation
                            // uses key 270. Template "2" below uses keys 180 and 90 instead.
                            case "1":
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 4; i++)
                                    {
                                        pageNumber[i] = _page_num02[netPrintIndex];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 4; i++)
                                    {
                                        pageNumber[i] = _page_num02[rotate270];
                                    }
                                }
                                break;

                            // Template "2" uses key 180 at 0° and key 90 for any other rotation.
                            // Both keys differ from template "1" for the same rotation.
                            case "2":
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 4; i++)
                                    {
                                        pageNumber[i] = _page_num02[rotate180];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 4; i++)
                                    {
                                        pageNumber[i] = _page_num02[rotate90];
                                    }
                                }
                                break;
                        }
                        break;

                    // Templates "0" and "2" share the run 04 to 07. Template "4" shifts it down to
                    // 02 to 05.
                    case "5":
                        switch (this.Get<string>("Templates"))
                        {
                            case "0":
                            case "2":
                                pageNumber[0] = _page_num04[netPrintIndex];
                                pageNumber[1] = _page_num05[netPrintIndex];
                                pageNumber[2] = _page_num06[netPrintIndex];
                                pageNumber[3] = _page_num07[netPrintIndex];
                                break;
                            case "4":
                                pageNumber[0] = _page_num02[netPrintIndex];
                                pageNumber[1] = _page_num03[netPrintIndex];
                                pageNumber[2] = _page_num04[netPrintIndex];
                                pageNumber[3] = _page_num05[netPrintIndex];
                                break;
                        }
                        break;

                    // On side 2, type "6" uses pages 05 to 08 for template "1" and even pages (02
                    // to 08) for templates "2" and "3". Template "0" matches nothing and leaves
                    // the slots empty.
                    case "6":
                        switch (this.Get<string>("Templates"))
                        {
                            // At 0°, N-up 1 or 2 gives ascending order (05 to 08) and 3 or 4 gives
                            // descending order. Any other rotation keeps ascending order at key
                            // 270 and ignores the N-up layout.
                            case "1":
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    switch (((int)this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                        case "2":
                                            pageNumber[0] = _page_num05[netPrintIndex];
                                            pageNumber[1] = _page_num06[netPrintIndex];
                                            pageNumber[2] = _page_num07[netPrintIndex];
                                            pageNumber[3] = _page_num08[netPrintIndex];
                                            break;

                                        case "3":
                                        case "4":
                                            pageNumber[0] = _page_num08[netPrintIndex];
                                            pageNumber[1] = _page_num07[netPrintIndex];
                                            pageNumber[2] = _page_num06[netPrintIndex];
                                            pageNumber[3] = _page_num05[netPrintIndex];
                                            break;
                                    }
                                }
                                else
                                {
                                    pageNumber[0] = _page_num05[rotate270];
                                    pageNumber[1] = _page_num06[rotate270];
                                    pageNumber[2] = _page_num07[rotate270];
                                    pageNumber[3] = _page_num08[rotate270];
                                }
                                break;

                            // Here N-up 1 or 2 gives descending order (08, 06, 04, 02) and 3 or 4
                            // gives ascending order. This is the reverse of template "1". Non-zero
                            // rotations use ascending order at key 270.
                            case "2":
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    switch (((int)this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                        case "2":
                                            pageNumber[0] = _page_num08[netPrintIndex];
                                            pageNumber[1] = _page_num06[netPrintIndex];
                                            pageNumber[2] = _page_num04[netPrintIndex];
                                            pageNumber[3] = _page_num02[netPrintIndex];
                                            break;

                                        case "3":
                                        case "4":
                                            pageNumber[0] = _page_num02[netPrintIndex];
                                            pageNumber[1] = _page_num04[netPrintIndex];
                                            pageNumber[2] = _page_num06[netPrintIndex];
                                            pageNumber[3] = _page_num08[netPrintIndex];
                                            break;
                                    }
                                }
                                else
                                {
                                    pageNumber[0] = _page_num02[rotate270];
                                    pageNumber[1] = _page_num04[rotate270];
                                    pageNumber[2] = _page_num06[rotate270];
                                    pageNumber[3] = _page_num08[rotate270];
                                }
                                break;

                            // This uses the same order rules as template "2", but 0° reads key 180
                            // and any other rotation reads key 90 instead of 270.
                            case "3":
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    switch (((int)this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                                    {
                                        case "1":
                                        case "2":
                                            pageNumber[0] = _page_num08[rotate180];
                                            pageNumber[1] = _page_num06[rotate180];
                                            pageNumber[2] = _page_num04[rotate180];
                                            pageNumber[3] = _page_num02[rotate180];
                                            break;

                                        case "3":
                                        case "4":
                                            pageNumber[0] = _page_num02[rotate180];
                                            pageNumber[1] = _page_num04[rotate180];
                                            pageNumber[2] = _page_num06[rotate180];
                                            pageNumber[3] = _page_num08[rotate180];
                                            break;
                                    }
                                }
                                else
                                {
                                    pageNumber[0] = _page_num02[rotate90];
                                    pageNumber[1] = _page_num04[rotate90];
                                    pageNumber[2] = _page_num06[rotate90];
                                    pageNumber[3] = _page_num08[rotate90];
                                }
                                break;
                        }
                        break;

                    // Type "7" on side 2 handles only templates "1" and "2", and does not check
                    // the N-up layout. Templates "0" and others leave the slots empty.
                    case "7":
                        switch (this.Get<string>("Templates"))
                        {
                            // At 0° the even tables are read in descending order and unrotated.
                            // Any other rotation reads them in ascending order at key 270.
                            case "1":
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNumber[0] = _page_num08[netPrintIndex];
                                    pageNumber[1] = _page_num06[netPrintIndex];
                                    pageNumber[2] = _page_num04[netPrintIndex];
                                    pageNumber[3] = _page_num02[netPrintIndex];
                                }
                                else
                                {
                                    pageNumber[0] = _page_num02[rotate270];
                                    pageNumber[1] = _page_num04[rotate270];
                                    pageNumber[2] = _page_num06[rotate270];
                                    pageNumber[3] = _page_num08[rotate270];
                                }
                                break;

                            // Template "2" uses the same order as template "1" but shifts the
                            // keys. 0° reads at 180 and any other rotation reads at 90.
                            case "2":
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    pageNumber[0] = _page_num08[rotate180];
                                    pageNumber[1] = _page_num06[rotate180];
                                    pageNumber[2] = _page_num04[rotate180];
                                    pageNumber[3] = _page_num02[rotate180];
                                }
                                else
                                {
                                    pageNumber[0] = _page_num02[rotate90];
                                    pageNumber[1] = _page_num04[rotate90];
                                    pageNumber[2] = _page_num06[rotate90];
                                    pageNumber[3] = _page_num08[rotate90];
                                }
                                break;
                        }
                        break;
                }

                // Copies all 25 slots into the side 2 preview fields, mirroring the side 1 copy.
                // Slots 4 to 24 are written as empty names at position (0, 0).
                for (int i = 0; i < 25; i++)
                {
                    _Preview_Side2_Number[i] = pageNumber[i];
                    _Preview_Side2_Page[i] = pageRoate[i];
                    _Preview_Side2_Page_Left[i] = pageLeft[i];
                    _Preview_Side2_Page_Top[i] = pageTop[i];
                }
            }
        }

        #endregion
    }
}
