/*
 * Fills the preview state for one side of a sheet that holds three columns and two rows of pages.
 * PageView_3x2 starts from 25 cleared working slots and gives the first six one shared orientation
 * image and a fixed grid position. It then reads dialog properties through Get to choose the page
 * image for each slot from the fold type, template, finish rotation and N-up layout. It also sets
 * the sheet grid size, calls the mark setters and chooses the colour patch and job information
 * entries. Finally it copies all 25 slots into the side 1 or side 2 preview fields, so those
 * preview arrays must hold at least 25 entries and the image tables it reads must already be
 * filled.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// ジョブプロパティ（ジョブ入力）ダイアログで使用されるモデル。
    /// </summary>
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        #region ページビュー
        /// <summary>
        /// Builds one side per call: nSide 1 builds the first side, and any other value takes the
        /// second-side branch. Nothing is returned; the result lands only in the _Preview_Side1_*
        /// or _Preview_Side2_* fields, and the other side's fields are left as they were. Every
        /// call starts from cleared buffers, so calling it again for the same side fully replaces
        /// that side's earlier preview.
        /// </summary>
        private void PageView_3x2(int nSide)
        {
            // All four working buffers are sized 25 because the final copy loop writes exactly 25
            // entries per preview array. This layout uses only slots 0 to 5, so slots 6 to 24
            // carry empty text and position 0 into the preview. That overwrites anything an
            // earlier layout with more slots had left there.
            string[] page_num = new string[25];
            string[] page_orient = new string[25];
            string sPage;
            double[] page_Left = new double[25];
            double[] page_Top = new double[25];
            int i = 0;
            sPage = "";

            #region 見開き初期設定
            int L_TOP = 0;
            int L_BOTTOM = 90;
            int R_TOP = 180;
            int R_BOTTOM = 270;

            // The grid size is stored before the mark calls below because those calls receive it.
            // For this layout it is always 3 columns by 2 rows.
            _SheetNum_X = 3;
            _SheetNum_Y = 2;
            #endregion

            #region 変数クリア
            // Clearing gives every slot empty page text, empty orientation and position 0. Any
            // slot that no branch below assigns keeps these values. That covers slots 6 to 24, the
            // unused slots of the BW booklet templates, and every combination of fold type,
            // template or layout that has no matching case.
            for (i = 0; i < 25; i++)
            {
                page_num[i] = "";
                page_orient[i] = "";
                page_Left[i] = 0;
                page_Top[i] = 0;
            }
            #endregion

            #region ページ方向（横方向の時にページが縦に並ぶとき）
            // One orientation image is chosen for all six slots. The choice flips when either
            // setting flips. With the width sheet direction, an upright finish rotation takes
            // _page_orient[0] and any other rotation takes _page_orient[1]. With any other
            // direction the pairing is reversed, so a non-width direction with an upright rotation
            // takes _page_orient[1].
            if (Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    sPage = _page_orient[0];
                }
                else
                {
                    sPage = _page_orient[1];
                }
            }
            else
            {
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    sPage = _page_orient[1];
                }
                else
                {
                    sPage = _page_orient[0];
                }
            }
            #endregion

            // Slots 0 to 2 form the top row and slots 3 to 5 the bottom row, with a step of 40
            // across and down. For example, i = 1 gives left 1 * 40 + 69 = 109 and top 89. i = 4
            // gives left (4 - 3) * 40 + 69 = 109 and top 129. So the columns sit at 69, 109 and
            // 149 and the rows at 89 and 129.
            for (i = 0; i < 6; i++)
            {
                page_orient[i] = sPage;
                if (i < 3)
                {
                    page_Left[i] = i * 40 + 69;
                    page_Top[i] = 89;
                }
                else
                {
                    page_Left[i] = (i - 3) * 40 + 69;
                    page_Top[i] = 129;
                }
            }

            #region 面付けマーク、背シグマーク
            // SetPageMark always receives the side and the 3 by 2 grid. The back mark and back
            // signature setters receive 0, 0 when their flag is false and 3, 2 when it is true, so
            // the flag alone decides which size they get.
            SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);
            if (Get<bool>("BackMark") == false)
            {
                SetBackMark(0, 0);
            }
            else
            {
                SetBackMark(_SheetNum_X, _SheetNum_Y);
            }
            if (Get<bool>("BackSignature") == false)
            {
                SetBackSignature(0, 0);
            }
            else
            {
                SetBackSignature(_SheetNum_X, _SheetNum_Y);
            }
            #endregion

            #region 3x2
            // 1面目
            if (nSide == 1)
            {
                // The first side starts from the first _ColorPatch and _JobInfo entries. Only fold
                // type "4" with template "0" can switch them to the second entries, by reading the
                // ImpositionColorPatch and ImpositionJobInformation flags. Every other fold type
                // keeps these defaults whatever the flags say.
                _Preview_Side1_ColorPatch = _ColorPatch[0];
                _Preview_Side1_JobInfo = _JobInfo[0];
                // 折り
                switch (Get<string>("BindFoldPrintType"))
                {
                    // The fold type is read as a string and compared against fixed case labels.
                    // Fold types "0" and "2" share one mapping, and "1" and "3" share another. A
                    // value outside "0" to "7" matches no case, and the six slots then keep their
                    // empty page text.
                    case "0":
                    case "2":
                        // テンプレート(6PUP 2つ折り 3:3 小冊子-WH)
                        if (("0".Equals(Get<string>("Templates"))))
                        {
                            // For the WH template, each row repeats one page image. The top row
                            // gets the _page_num04 entry and the bottom row the _page_num01 entry,
                            // both at index 90. The finish rotation is not consulted here.
                            for (i = 0; i < 6; i++)
                            {
                                if (i < 3)
                                {
                                    page_num[i] = _page_num04[90];
                                }
                                else
                                {
                                    page_num[i] = _page_num01[90];
                                }
                            }
                        }
                        else if (("1".Equals(Get<string>("Templates"))))
                        {
                            // テンプレート(6PUP 2つ折り 3:3 小冊子-BW)
                            page_num[0] = _page_num05[180];
                            // Together with the slot 0 assignment above, the BW template fills
                            // only slots 0 to 3: pages 5 and 4 at index 180, then pages 8 and 1 at
                            // index 0. Slots 4 and 5 keep their cleared empty text, so the bottom
                            // row shows page 1 only in its first slot.
                            page_num[1] = _page_num04[180];
                            page_num[2] = _page_num08[0];
                            page_num[3] = _page_num01[0];
                        }
                        break;

                    case "1":
                    case "3":
                        // テンプレート(6PUP 3つ折り 3:3 小冊子-WH)
                        if (("0".Equals(Get<string>("Templates"))))
                        {
                            // Uses the same split as the two-fold WH case, with _page_num04 across
                            // the top row and _page_num01 across the bottom row. The only
                            // difference is that it uses index 270 instead of 90.
                            for (i = 0; i < 6; i++)
                            {
                                if (i < 3)
                                {
                                    page_num[i] = _page_num04[270];
                                }
                                else
                                {
                                    page_num[i] = _page_num01[270];
                                }
                            }
                        }
                        else if (("1".Equals(Get<string>("Templates"))))
                        {
                            // テンプレート(6PUP 3つ折り 3:3 小冊子-BW)
                            page_num[0] = _page_num05[0];
                            // Places the same pages in the same four slots as the two-fold BW
                            // case, with the indices swapped. Pages 5 and 4 now use index 0, and
                            // pages 8 and 1 use index 180. Slots 4 and 5 again stay empty.
                            page_num[1] = _page_num04[0];
                            page_num[2] = _page_num08[180];
                            page_num[3] = _page_num01[180];
                        }
                        break;

                    case "4":
                        {
                            // Templates is read here through an instance Equals call, so a null
                            // template value would throw at this point. The other template checks
                            // use the "0".Equals(...) form and simply fail to match on null. With
                            // template "0" the two flags decide between the first and second
                            // entries; any other template sets the first entries again.
                            if (Get<string>("Templates").Equals("0"))
                            {
                                // カラーパッチ
                                if (Get<bool>("ImpositionColorPatch"))
                                {
                                    _Preview_Side1_ColorPatch = _ColorPatch[1];
                                }
                                else
                                {
                                    _Preview_Side1_ColorPatch = _ColorPatch[0];
                                }
                                // ジョブ情報
                                if (Get<bool>("ImpositionJobInformation"))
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
                                _Preview_Side1_JobInfo = _JobInfo[0];
                            }

                            // テンプレート(6PUP 横3回折り W)
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                // Fold type "4" puts page 1 in all six slots whatever the
                                // template. An upright finish rotation uses index 0, and any other
                                // rotation uses index 90.
                                for (i = 0; i < 6; i++)
                                {
                                    page_num[i] = _page_num01[0];
                                }
                            }
                            else
                            {
                                // テンプレート(6PUP 横3回折り W上下逆)
                                for (i = 0; i < 6; i++)
                                {
                                    page_num[i] = _page_num01[90];
                                }
                            }
                        }
                        break;

                    case "5":
                        // テンプレート(6PUP 表紙中綴じ T)
                        if ("1".Equals(Get<string>("Templates")))
                        {
                            // Each pass of the loop fills one row, using an offset of i * 3: i = 0
                            // writes slots 0, 1 and 2, and i = 1 writes slots 3, 4 and 5. Template
                            // "1" puts pages 3, 6 and 1 in every row, and template "3" puts pages
                            // 5, 6 and 1. Any other template leaves the slots empty.
                            for (i = 0; i < 2; i++)
                            {
                                page_num[i * 3 + 0] = _page_num03[0];
                                page_num[i * 3 + 1] = _page_num06[0];
                                page_num[i * 3 + 2] = _page_num01[0];
                            }
                        }
                        else if ("3".Equals(Get<string>("Templates")))
                        {
                            // テンプレート(6PUP 表紙中綴じ 2:4 BW)
                            for (i = 0; i < 2; i++)
                            {
                                page_num[i * 3 + 0] = _page_num05[0];
                                page_num[i * 3 + 1] = _page_num06[0];
                                page_num[i * 3 + 2] = _page_num01[0];
                            }
                        }
                        break;

                    case "6":
                        // Templates "0" and "1" lay out pages 1 to 6, and templates "2" and "3"
                        // lay out the odd pages 1 to 11. Any other template value leaves the six
                        // slots empty.
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                            case "1":
                                // テンプレート(6PUP L_TOP)
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // ToString("D") turns the enum into its underlying integer
                                    // written as a decimal string. The cases "1" to "4" therefore
                                    // match the numeric values of COMM_N_UP_LAYOUT, not its member
                                    // names. A value outside 1 to 4 matches nothing and leaves the
                                    // slots empty.
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout").ToString("D"))
                                    {
                                        case "1":
                                            // Layout 1 fills the slots row by row: the top row
                                            // gets pages 1, 2, 3 and the bottom row pages 4, 5, 6.
                                            page_num[0] = _page_num01[0];
                                            page_num[1] = _page_num02[0];
                                            page_num[2] = _page_num03[0];
                                            page_num[3] = _page_num04[0];
                                            page_num[4] = _page_num05[0];
                                            page_num[5] = _page_num06[0];
                                            break;
                                        case "2":
                                            // Layout 2 runs pages down the columns: the top row
                                            // gets 1, 3, 5 and the bottom row 2, 4, 6.
                                            page_num[0] = _page_num01[0];
                                            page_num[1] = _page_num03[0];
                                            page_num[2] = _page_num05[0];
                                            page_num[3] = _page_num02[0];
                                            page_num[4] = _page_num04[0];
                                            page_num[5] = _page_num06[0];
                                            break;
                                        case "3":
                                            // Layout 3 fills each row from right to left: the top
                                            // row gets 3, 2, 1 and the bottom row 6, 5, 4.
                                            page_num[0] = _page_num03[0];
                                            page_num[1] = _page_num02[0];
                                            page_num[2] = _page_num01[0];
                                            page_num[3] = _page_num06[0];
                                            page_num[4] = _page_num05[0];
                                            page_num[5] = _page_num04[0];
                                            break;
                                        case "4":
                                            // Layout 4 runs down the columns starting from the
                                            // right: the top row gets 5, 3, 1 and the bottom row
                                            // 6, 4, 2.
                                            page_num[0] = _page_num05[0];
                                            page_num[1] = _page_num03[0];
                                            page_num[2] = _page_num01[0];
                                            page_num[3] = _page_num06[0];
                                            page_num[4] = _page_num04[0];
                                            page_num[5] = _page_num02[0];
                                            break;
                                    }
                                }
                                else
                                {
                                    // With a non-upright finish rotation every image uses index
                                    // 90, and each layout number maps to a different arrangement.
                                    // Layout 1 gives a top row of 5, 3, 1 and a bottom row of 6,
                                    // 4, 2, which is the upright layout 4 pattern. Layout 2 gives
                                    // 3, 2, 1 over 6, 5, 4. Layout 3 gives 6, 4, 2 over 5, 3, 1.
                                    // Layout 4 gives 6, 5, 4 over 3, 2, 1.
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout").ToString("D"))
                                    {
                                        case "1":
                                            page_num[0] = _page_num05[90];
                                            page_num[1] = _page_num03[90];
                                            page_num[2] = _page_num01[90];
                                            page_num[3] = _page_num06[90];
                                            page_num[4] = _page_num04[90];
                                            page_num[5] = _page_num02[90];
                                            break;

                                        case "2":
                                            page_num[0] = _page_num03[90];
                                            page_num[1] = _page_num02[90];
                                            page_num[2] = _page_num01[90];
                                            page_num[3] = _page_num06[90];
                                            page_num[4] = _page_num05[90];
                                            page_num[5] = _page_num04[90];
                                            break;

                                        case "3":
                                            page_num[0] = _page_num06[90];
                                            page_num[1] = _page_num04[90];
                                            page_num[2] = _page_num02[90];
                                            page_num[3] = _page_num05[90];
                                            page_num[4] = _page_num03[90];
                                            page_num[5] = _page_num01[90];
                                            break;

                                        case "4":
                                            page_num[0] = _page_num06[90];
                                            page_num[1] = _page_num05[90];
                                            page_num[2] = _page_num04[90];
                                            page_num[3] = _page_num03[90];
                                            page_num[4] = _page_num02[90];
                                            page_num[5] = _page_num01[90];
                                            break;
                                    }
                                }
                                break;

                            case "2":
                            case "3":
                                // テンプレート(6PUP L置き左とじ上向き L_BOTTOM)
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Templates "2" and "3" repeat the arrangements of templates
                                    // "0" and "1", for both rotations, with each page k replaced
                                    // by the odd page 2k - 1. For example, upright layout 2 gives
                                    // 1, 3, 5 over 2, 4, 6 for templates "0" and "1", and here
                                    // gives 1, 5, 9 over 3, 7, 11.
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout").ToString("D"))
                                    {
                                        case "1":
                                            page_num[0] = _page_num01[0];
                                            page_num[1] = _page_num03[0];
                                            page_num[2] = _page_num05[0];
                                            page_num[3] = _page_num07[0];
                                            page_num[4] = _page_num09[0];
                                            page_num[5] = _page_num11[0];
                                            break;
                                        case "2":
                                            page_num[0] = _page_num01[0];
                                            page_num[1] = _page_num05[0];
                                            page_num[2] = _page_num09[0];
                                            page_num[3] = _page_num03[0];
                                            page_num[4] = _page_num07[0];
                                            page_num[5] = _page_num11[0];
                                            break;
                                        case "3":
                                            page_num[0] = _page_num05[0];
                                            page_num[1] = _page_num03[0];
                                            page_num[2] = _page_num01[0];
                                            page_num[3] = _page_num11[0];
                                            page_num[4] = _page_num09[0];
                                            page_num[5] = _page_num07[0];
                                            break;
                                        case "4":
                                            page_num[0] = _page_num09[0];
                                            page_num[1] = _page_num05[0];
                                            page_num[2] = _page_num01[0];
                                            page_num[3] = _page_num11[0];
                                            page_num[4] = _page_num07[0];
                                            page_num[5] = _page_num03[0];
                                            break;
                                    }
                                }
                                else
                                {
                                    // テンプレート(6PUP L置き左とじ上向き L_TOP)
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout").ToString("D"))
                                    {
                                        // The rotated branch follows the same odd-page rule
                                        // applied to the rotated arrangements of templates "0" and
                                        // "1". Layout 1 there is 5, 3, 1 over 6, 4, 2, which
                                        // becomes 9, 5, 1 over 11, 7, 3 here, all at index 90.
                                        case "1":
                                            page_num[0] = _page_num09[90];
                                            page_num[1] = _page_num05[90];
                                            page_num[2] = _page_num01[90];
                                            page_num[3] = _page_num11[90];
                                            page_num[4] = _page_num07[90];
                                            page_num[5] = _page_num03[90];
                                            break;
                                        case "2":
                                            page_num[0] = _page_num05[90];
                                            page_num[1] = _page_num03[90];
                                            page_num[2] = _page_num01[90];
                                            page_num[3] = _page_num11[90];
                                            page_num[4] = _page_num09[90];
                                            page_num[5] = _page_num07[90];
                                            break;
                                        case "3":
                                            page_num[0] = _page_num11[90];
                                            page_num[1] = _page_num07[90];
                                            page_num[2] = _page_num03[90];
                                            page_num[3] = _page_num09[90];
                                            page_num[4] = _page_num05[90];
                                            page_num[5] = _page_num01[90];
                                            break;
                                        case "4":
                                            page_num[0] = _page_num11[90];
                                            page_num[1] = _page_num09[90];
                                            page_num[2] = _page_num07[90];
                                            page_num[3] = _page_num05[90];
                                            page_num[4] = _page_num03[90];
                                            page_num[5] = _page_num01[90];
                                            break;
                                    }
                                }
                                break;
                        }
                        break;

                    case "7":
                        // Fold type "7" does not read NupLayout. Template "0" uses the layout 1
                        // result of fold type "6": pages 1 to 6 row by row when upright, and 5, 3,
                        // 1 over 6, 4, 2 at index 90 otherwise. Templates "1" and "2" use the odd
                        // pages in the same way. Any other template leaves the slots empty.
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                // テンプレート(6PUP 3つ折り Tab両面出力 L_TOP)
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    page_num[0] = _page_num01[0];
                                    page_num[1] = _page_num02[0];
                                    page_num[2] = _page_num03[0];
                                    page_num[3] = _page_num04[0];
                                    page_num[4] = _page_num05[0];
                                    page_num[5] = _page_num06[0];
                                }
                                else
                                {
                                    // テンプレート(6PUP 3つ折り Tab両面出力 L_TOP 上向き)
                                    page_num[0] = _page_num05[90];
                                    page_num[1] = _page_num03[90];
                                    page_num[2] = _page_num01[90];
                                    page_num[3] = _page_num06[90];
                                    page_num[4] = _page_num04[90];
                                    page_num[5] = _page_num02[90];
                                }
                                break;

                            case "1":
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Upright, templates "1" and "2" give a top row of 1, 3, 5 and
                                    // a bottom row of 7, 9, 11 at index 0. Otherwise they give 9,
                                    // 5, 1 over 11, 7, 3 at index 90.
                                    page_num[0] = _page_num01[0];
                                    page_num[1] = _page_num03[0];
                                    page_num[2] = _page_num05[0];
                                    page_num[3] = _page_num07[0];
                                    page_num[4] = _page_num09[0];
                                    page_num[5] = _page_num11[0];
                                }
                                else
                                {
                                    page_num[0] = _page_num09[90];
                                    page_num[1] = _page_num05[90];
                                    page_num[2] = _page_num01[90];
                                    page_num[3] = _page_num11[90];
                                    page_num[4] = _page_num07[90];
                                    page_num[5] = _page_num03[90];
                                }
                                break;
                        }
                        break;
                }
            }
            #endregion
            #region 2面目
            else
            {
                // カラーパッチ
                if (!Get<bool>("ImpositionColorPatch"))
                {
                    // Unlike the first side, the second side takes the colour patch and job
                    // information entries from the flags for every fold type. Fold type "4" with
                    // template "0" later overwrites both with the first entries. That override
                    // depends on running after this step, so it wins regardless of the flags.
                    _Preview_Side2_ColorPatch = _ColorPatch[0];
                }
                else
                {
                    _Preview_Side2_ColorPatch = _ColorPatch[1];
                }
                // ジョブ情報
                if (!Get<bool>("ImpositionJobInformation"))
                {
                    _Preview_Side2_JobInfo = _JobInfo[0];
                }
                else
                {
                    _Preview_Side2_JobInfo = _JobInfo[1];
                }
                // 折り
                switch (Get<string>("BindFoldPrintType"))
                {
                    // The second side uses the same fold type labels as the first side, but with
                    // its own page mapping. An unmatched fold type again leaves all six slots
                    // empty.
                    case "0":
                    case "2":
                        // テンプレート(6PUP 2つ折り 3:3 小冊子-WH)
                        if (("0".Equals(Get<string>("Templates"))))
                        {
                            for (i = 0; i < 6; i++)
                            {
                                if (i < 3)
                                {
                                    // For the two-fold WH template on the back, the top row
                                    // repeats the _page_num03 entry and the bottom row the
                                    // _page_num02 entry, both at index 270. The front used 04 and
                                    // 01 at index 90.
                                    page_num[i] = _page_num03[270];
                                }
                                else
                                {
                                    page_num[i] = _page_num02[270];
                                }
                            }
                        }
                        else if (("1".Equals(Get<string>("Templates"))))
                        {
                            // テンプレート(6PUP 2つ折り 3:3 小冊子-BW)
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                // Unlike the front's BW case, the back checks the finish rotation.
                                // Upright places pages 3 and 6 at index 180, then 2 and 7 at index
                                // 0. Any other rotation places 6, 7, 3 and 2 at indices 90, 270,
                                // 90 and 270. Only slots 0 to 3 are filled either way.
                                page_num[0] = _page_num03[180];
                                page_num[1] = _page_num06[180];
                                page_num[2] = _page_num02[0];
                                page_num[3] = _page_num07[0];
                            }
                            else
                            {
                                // テンプレート(6PUP 2つ折り 3:3 小冊子-BW 上下逆)
                                page_num[0] = _page_num06[90];
                                page_num[1] = _page_num07[270];
                                page_num[2] = _page_num03[90];
                                page_num[3] = _page_num02[270];
                            }
                        }
                        break;

                    case "1":
                    case "3":
                        // テンプレート(6PUP 3つ折り 3:3 小冊子-WH)
                        if (("0".Equals(Get<string>("Templates"))))
                        {
                            for (i = 0; i < 6; i++)
                            {
                                if (i < 3)
                                {
                                    // For the three-fold WH template on the back, the top row
                                    // repeats the _page_num03 entry and the bottom row the
                                    // _page_num02 entry, both at index 90.
                                    page_num[i] = _page_num03[90];
                                }
                                else
                                {
                                    page_num[i] = _page_num02[90];
                                }
                            }
                        }
                        else if (("1".Equals(Get<string>("Templates"))))
                        {
                            // テンプレート(6PUP 3つ折り 3:3 小冊子-BW)
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                // Uses the same pages as the two-fold BW back, with the indices
                                // swapped. Upright uses 0, 0, 180, 180 instead of 180, 180, 0, 0.
                                // Any other rotation uses 270, 90, 270, 90 instead of 90, 270, 90,
                                // 270.
                                page_num[0] = _page_num03[0];
                                page_num[1] = _page_num06[0];
                                page_num[2] = _page_num02[180];
                                page_num[3] = _page_num07[180];
                            }
                            else
                            {
                                // テンプレート(6PUP 3つ折り 3:3 小冊子-BW 上下逆)
                                page_num[0] = _page_num06[270];
                                page_num[1] = _page_num07[90];
                                page_num[2] = _page_num03[270];
                                page_num[3] = _page_num02[90];
                            }
                        }
                        break;

                    case "4":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                // Template "0" clears the colour patch and job information back to
                                // the first entries and assigns no page text, so all six back
                                // slots stay empty. This overrides the flag choices made above.
                                _Preview_Side2_ColorPatch = _ColorPatch[0];
                                _Preview_Side2_JobInfo = _JobInfo[0];
                                break;

                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "1" puts page 2 in every slot, at index 0 when
                                    // upright and at index 270 otherwise. Template "2" below uses
                                    // the same page at 180 or 90. Any other template assigns no
                                    // pages, but keeps the overlay entries chosen from the flags.
                                    for (i = 0; i < 6; i++)
                                    {
                                        page_num[i] = _page_num02[0];
                                    }
                                }
                                else
                                {
                                    for (i = 0; i < 6; i++)
                                    {
                                        page_num[i] = _page_num02[270];
                                    }
                                }
                                break;

                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (i = 0; i < 6; i++)
                                    {
                                        page_num[i] = _page_num02[180];
                                    }
                                }
                                else
                                {
                                    for (i = 0; i < 6; i++)
                                    {
                                        page_num[i] = _page_num02[90];
                                    }
                                }
                                break;
                        }
                        break;

                    case "5":
                        // テンプレート(6PUP 表紙中綴じ 3:3 BW)
                        if ("1".Equals(Get<string>("Templates")))
                        {
                            for (i = 0; i < 2; i++)
                            {
                                // The loop fills one row per pass, using the same i * 3 offset as
                                // on the front. Template "1" puts pages 2, 4 and 5 in every row,
                                // and template "3" puts pages 2, 3 and 4.
                                page_num[i * 3 + 0] = _page_num02[0];
                                page_num[i * 3 + 1] = _page_num04[0];
                                page_num[i * 3 + 2] = _page_num05[0];
                            }
                        }
                        else if ("3".Equals(Get<string>("Templates")))
                        {
                            // テンプレート(6PUP 表紙中綴じ 2:4 BW)
                            for (i = 0; i < 2; i++)
                            {
                                page_num[i * 3 + 0] = _page_num02[0];
                                page_num[i * 3 + 1] = _page_num03[0];
                                page_num[i * 3 + 2] = _page_num04[0];
                            }
                        }
                        break;

                    case "6":
                        // On the back, fold type "6" handles only templates "1", "2" and "3".
                        // Template "0" matches no case and leaves all six slots empty, even though
                        // the front does lay out pages for it.
                        switch (Get<string>("Templates"))
                        {
                            case "1":
                                // テンプレート(6PUP 両面 横4Up)
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout").ToString("D"))
                                    {
                                        case "1":
                                            // Upright template "1" uses the four front
                                            // arrangements of templates "0" and "1" shifted by six
                                            // pages. Layout 1 gives 7, 8, 9 over 10, 11, 12.
                                            // Layout 2 gives 7, 9, 11 over 8, 10, 12. Layout 3
                                            // gives 9, 8, 7 over 12, 11, 10. Layout 4 gives 11, 9,
                                            // 7 over 12, 10, 8.
                                            page_num[0] = _page_num07[0];
                                            page_num[1] = _page_num08[0];
                                            page_num[2] = _page_num09[0];
                                            page_num[3] = _page_num10[0];
                                            page_num[4] = _page_num11[0];
                                            page_num[5] = _page_num12[0];
                                            break;

                                        case "2":
                                            page_num[0] = _page_num07[0];
                                            page_num[1] = _page_num09[0];
                                            page_num[2] = _page_num11[0];
                                            page_num[3] = _page_num08[0];
                                            page_num[4] = _page_num10[0];
                                            page_num[5] = _page_num12[0];
                                            break;

                                        case "3":
                                            page_num[0] = _page_num09[0];
                                            page_num[1] = _page_num08[0];
                                            page_num[2] = _page_num07[0];
                                            page_num[3] = _page_num12[0];
                                            page_num[4] = _page_num11[0];
                                            page_num[5] = _page_num10[0];
                                            break;

                                        case "4":
                                            page_num[0] = _page_num11[0];
                                            page_num[1] = _page_num09[0];
                                            page_num[2] = _page_num07[0];
                                            page_num[3] = _page_num12[0];
                                            page_num[4] = _page_num10[0];
                                            page_num[5] = _page_num08[0];
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout").ToString("D"))
                                    {
                                        case "1":
                                            // With a non-upright rotation, template "1" uses index
                                            // 270. Layout 1 gives 8, 10, 12 over 7, 9, 11. Layout
                                            // 2 gives 10, 11, 12 over 7, 8, 9. Layout 3 gives 7,
                                            // 9, 11 over 8, 10, 12. Layout 4 gives 7, 8, 9 over
                                            // 10, 11, 12.
                                            page_num[0] = _page_num08[270];
                                            page_num[1] = _page_num10[270];
                                            page_num[2] = _page_num12[270];
                                            page_num[3] = _page_num07[270];
                                            page_num[4] = _page_num09[270];
                                            page_num[5] = _page_num11[270];
                                            break;

                                        case "2":
                                            page_num[0] = _page_num10[270];
                                            page_num[1] = _page_num11[270];
                                            page_num[2] = _page_num12[270];
                                            page_num[3] = _page_num07[270];
                                            page_num[4] = _page_num08[270];
                                            page_num[5] = _page_num09[270];
                                            break;

                                        case "3":
                                            page_num[0] = _page_num07[270];
                                            page_num[1] = _page_num09[270];
                                            page_num[2] = _page_num11[270];
                                            page_num[3] = _page_num08[270];
                                            page_num[4] = _page_num10[270];
                                            page_num[5] = _page_num12[270];
                                            break;

                                        case "4":
                                            page_num[0] = _page_num07[270];
                                            page_num[1] = _page_num08[270];
                                            page_num[2] = _page_num09[270];
                                            page_num[3] = _page_num10[270];
                                            page_num[4] = _page_num11[270];
                                            page_num[5] = _page_num12[270];
                                            break;
                                    }
                                }
                                break;

                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout").ToString("D"))
                                    {
                                        case "1":
                                            // For template "2", each back slot holds the page
                                            // after the one in the horizontally mirrored front
                                            // slot of templates "2" and "3". For example, upright
                                            // layout 1 on the front is 1, 3, 5 over 7, 9, 11.
                                            // Reversing each row and adding 1 gives 6, 4, 2 over
                                            // 12, 10, 8, which is what is set here.
                                            page_num[0] = _page_num06[0];
                                            page_num[1] = _page_num04[0];
                                            page_num[2] = _page_num02[0];
                                            page_num[3] = _page_num12[0];
                                            page_num[4] = _page_num10[0];
                                            page_num[5] = _page_num08[0];
                                            break;

                                        case "2":
                                            page_num[0] = _page_num10[0];
                                            page_num[1] = _page_num06[0];
                                            page_num[2] = _page_num02[0];
                                            page_num[3] = _page_num12[0];
                                            page_num[4] = _page_num08[0];
                                            page_num[5] = _page_num04[0];
                                            break;

                                        case "3":
                                            page_num[0] = _page_num02[0];
                                            page_num[1] = _page_num04[0];
                                            page_num[2] = _page_num06[0];
                                            page_num[3] = _page_num08[0];
                                            page_num[4] = _page_num10[0];
                                            page_num[5] = _page_num12[0];
                                            break;

                                        case "4":
                                            page_num[0] = _page_num02[0];
                                            page_num[1] = _page_num06[0];
                                            page_num[2] = _page_num10[0];
                                            page_num[3] = _page_num04[0];
                                            page_num[4] = _page_num08[0];
                                            page_num[5] = _page_num12[0];
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout").ToString("D"))
                                    {
                                        case "1":
                                            // The same mirror-plus-one rule holds for the rotated
                                            // front arrangements, now at index 270. Front layout 1
                                            // is 9, 5, 1 over 11, 7, 3, which becomes 2, 6, 10
                                            // over 4, 8, 12. Front layout 3 is 11, 7, 3 over 9, 5,
                                            // 1, which becomes 4, 8, 12 over 2, 6, 10.
                                            page_num[0] = _page_num02[270];
                                            page_num[1] = _page_num06[270];
                                            page_num[2] = _page_num10[270];
                                            page_num[3] = _page_num04[270];
                                            page_num[4] = _page_num08[270];
                                            page_num[5] = _page_num12[270];
                                            break;

                                        case "2":
                                            page_num[0] = _page_num02[270];
                                            page_num[1] = _page_num04[270];
                                            page_num[2] = _page_num06[270];
                                            page_num[3] = _page_num08[270];
                                            page_num[4] = _page_num10[270];
                                            page_num[5] = _page_num12[270];
                                            break;

                                        case "3":
                                            page_num[0] = _page_num04[270];
                                            page_num[1] = _page_num08[270];
                                            page_num[2] = _page_num12[270];
                                            page_num[3] = _page_num02[270];
                                            page_num[4] = _page_num06[270];
                                            page_num[5] = _page_num10[270];
                                            break;

                                        case "4":
                                            page_num[0] = _page_num08[270];
                                            page_num[1] = _page_num10[270];
                                            page_num[2] = _page_num12[270];
                                            page_num[3] = _page_num02[270];
                                            page_num[4] = _page_num04[270];
                                            page_num[5] = _page_num06[270];
                                            break;
                                    }
                                }
                                break;

                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "3" places exactly the same pages as template "2"
                                    // for every rotation and layout. It differs only in the index:
                                    // 180 instead of 0 when upright, and 90 instead of 270
                                    // otherwise.
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout").ToString("D"))
                                    {
                                        case "1":
                                            page_num[0] = _page_num06[180];
                                            page_num[1] = _page_num04[180];
                                            page_num[2] = _page_num02[180];
                                            page_num[3] = _page_num12[180];
                                            page_num[4] = _page_num10[180];
                                            page_num[5] = _page_num08[180];
                                            break;

                                        case "2":
                                            page_num[0] = _page_num10[180];
                                            page_num[1] = _page_num06[180];
                                            page_num[2] = _page_num02[180];
                                            page_num[3] = _page_num12[180];
                                            page_num[4] = _page_num08[180];
                                            page_num[5] = _page_num04[180];
                                            break;

                                        case "3":
                                            page_num[0] = _page_num02[180];
                                            page_num[1] = _page_num04[180];
                                            page_num[2] = _page_num06[180];
                                            page_num[3] = _page_num08[180];
                                            page_num[4] = _page_num10[180];
                                            page_num[5] = _page_num12[180];
                                            break;

                                        case "4":
                                            page_num[0] = _page_num02[180];
                                            page_num[1] = _page_num06[180];
                                            page_num[2] = _page_num10[180];
                                            page_num[3] = _page_num04[180];
                                            page_num[4] = _page_num08[180];
                                            page_num[5] = _page_num12[180];
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout").ToString("D"))
                                    {
                                        case "1":
                                            page_num[0] = _page_num02[90];
                                            page_num[1] = _page_num06[90];
                                            page_num[2] = _page_num10[90];
                                            page_num[3] = _page_num04[90];
                                            page_num[4] = _page_num08[90];
                                            page_num[5] = _page_num12[90];
                                            break;

                                        case "2":
                                            page_num[0] = _page_num02[90];
                                            page_num[1] = _page_num04[90];
                                            page_num[2] = _page_num06[90];
                                            page_num[3] = _page_num08[90];
                                            page_num[4] = _page_num10[90];
                                            page_num[5] = _page_num12[90];
                                            break;

                                        case "3":
                                            page_num[0] = _page_num04[90];
                                            page_num[1] = _page_num08[90];
                                            page_num[2] = _page_num12[90];
                                            page_num[3] = _page_num02[90];
                                            page_num[4] = _page_num06[90];
                                            page_num[5] = _page_num10[90];
                                            break;

                                        case "4":
                                            page_num[0] = _page_num08[90];
                                            page_num[1] = _page_num10[90];
                                            page_num[2] = _page_num12[90];
                                            page_num[3] = _page_num02[90];
                                            page_num[4] = _page_num04[90];
                                            page_num[5] = _page_num06[90];
                                            break;
                                    }
                                }
                                break;
                        }
                        break;

                    case "7":
                        // On the back, fold type "7" handles templates "1" and "2" only, without
                        // reading NupLayout; template "0" leaves the slots empty. Both templates
                        // mirror the front's odd-page result and add 1. Upright gives 6, 4, 2 over
                        // 12, 10, 8. Any other rotation gives 2, 6, 10 over 4, 8, 12.
                        switch (Get<string>("Templates"))
                        {
                            case "1":
                                // テンプレート(6PUP 3つ折り Tab両面出力 L_TOP)
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    page_num[0] = _page_num06[0];
                                    page_num[1] = _page_num04[0];
                                    page_num[2] = _page_num02[0];
                                    page_num[3] = _page_num12[0];
                                    page_num[4] = _page_num10[0];
                                    page_num[5] = _page_num08[0];
                                }
                                else
                                {
                                    page_num[0] = _page_num02[270];
                                    page_num[1] = _page_num06[270];
                                    page_num[2] = _page_num10[270];
                                    page_num[3] = _page_num04[270];
                                    page_num[4] = _page_num08[270];
                                    page_num[5] = _page_num12[270];
                                }
                                break;

                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "2" repeats template "1"'s page order, at index 180
                                    // when upright and at index 90 otherwise, instead of 0 and
                                    // 270.
                                    page_num[0] = _page_num06[180];
                                    page_num[1] = _page_num04[180];
                                    page_num[2] = _page_num02[180];
                                    page_num[3] = _page_num12[180];
                                    page_num[4] = _page_num10[180];
                                    page_num[5] = _page_num08[180];
                                }
                                else
                                {
                                    page_num[0] = _page_num02[90];
                                    page_num[1] = _page_num06[90];
                                    page_num[2] = _page_num10[90];
                                    page_num[3] = _page_num04[90];
                                    page_num[4] = _page_num08[90];
                                    page_num[5] = _page_num12[90];
                                }
                                break;
                        }
                        break;
                }
            }
            #endregion

            // Copies every working slot into the preview fields of the side being built, including
            // the cleared slots 6 to 24. The nSide check inside the loop matches the earlier
            // branch: 1 writes the side 1 fields, and any other value writes the side 2 fields.
            // Each preview array must therefore have at least 25 elements, or the copy throws
            // partway through.
            for (i = 0; i < 25; i++)
            {
                if (nSide == 1)
                {
                    // Preview面
                    _Preview_Side1_Number[i] = page_num[i];
                    _Preview_Side1_Page[i] = page_orient[i];
                    _Preview_Side1_Page_Left[i] = page_Left[i];
                    _Preview_Side1_Page_Top[i] = page_Top[i];
                }
                else
                {
                    // Preview面
                    _Preview_Side2_Number[i] = page_num[i];
                    _Preview_Side2_Page[i] = page_orient[i];
                    _Preview_Side2_Page_Left[i] = page_Left[i];
                    _Preview_Side2_Page_Top[i] = page_Top[i];
                }
            }

        }
        #endregion
    }
}
