/*
 * Builds the front or back preview for a layout of one column of three sheets: page orientation
 * image, number image and position for each of up to 25 page slots, plus the page, back and
 * signature marks. It first fills local 25-slot arrays, choosing the orientation from
 * FinishSheetDirection and FinishedRotate and the number images from BindFoldPrintType, Templates,
 * FinishedRotate and, for some templates, NupLayout. It then copies the arrays into either the
 * Side1 or the Side2 preview fields. _SheetNum_X and _SheetNum_Y are set here before the mark
 * setters run, and the setters read the grid size from their arguments. Every setting is read
 * through Get<T> by key, so the keys and their string values must match what the dialog stores.
 */
using System.Xml.Serialization;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Imposition 編集のためのModel
    /// </summary>
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        #region Methods

        #region ImpositionPropsViewModel

        /// <summary>
        /// 横N-up、折り方向が左右、 見開ききりがワーク中央配置の場合、仕上りシート枚数が１列、３枚の折りレイアウト表示
        /// </summary>
        /// <param name="nSide">1: 表面、それ以外: 裏面</param>
        private void PageView_1x3(int nSide)
        {
            // Working buffers sized to the 25 preview slots. Only slots 0 to 2 are ever filled for
            // this layout; the rest stay empty so that the copy at the end clears any slot a
            // larger layout left behind.
            string[] ptPagePosNumber = new string[25];
            string[] ptPagePosPage = new string[25];
            double[] ptPagePosLeft = new double[25];
            double[] ptPagePosTop = new double[25];
            // Shared orientation image for all three pages, picked once from _page_orient before
            // any number image is chosen.
            string pgOrient = "";

            // These are not enum values but direct indexes into the _page_numNN arrays, so each of
            // those arrays must hold at least 271 entries; for example, ORIENT_UP reads
            // _page_num02[270].
            const int ORIENT_LEFT = 0;
            const int ORIENT_RIGHT = 90;
            const int ORIENT_DOWN = 180;
            const int ORIENT_UP = 270;

            // Grid size for this layout, one across by three down. It is kept in fields and also
            // passed to SetPageMark, SetBackMark and SetBackSignature.
            _SheetNum_X = 1;
            _SheetNum_Y = 3;

            // Resets every slot before any branch writes, so a combination that matches no case
            // below yields empty number and page strings and positions of 0 rather than stale
            // data.
            for (int i = 0; i < 25; i++)
            {
                ptPagePosNumber[i] = "";
                ptPagePosPage[i] = "";
                ptPagePosLeft[i] = 0;
                ptPagePosTop[i] = 0;
            }

            // Direction and rotation combine like an exclusive-or. HORIZONTAL with LANDSCAPE, or
            // any other direction with a non-LANDSCAPE rotate, gives _page_orient[0]; the two
            // mixed combinations give _page_orient[1].
            if (Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    pgOrient = _page_orient[0];
                }
                else
                {
                    pgOrient = _page_orient[1];
                }
            }
            else
            {
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    pgOrient = _page_orient[1];
                }
                else
                {
                    pgOrient = _page_orient[0];
                }
            }

            // All three pages share one left edge and are stacked 40 units apart: i = 0, 1, 2
            // gives Top = 69, 109, 149 at Left = 109.
            for (int i = 0; i < 3; i++)
            {
                ptPagePosPage[i] = pgOrient;
                ptPagePosLeft[i] = 109;
                ptPagePosTop[i] = 69 + (i * 40);
            }

            //Draw page mark
            SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);

            //Draw back mark
            if (Get<bool>("BackMark") == false)
            {
                // With BackMark off the grid is passed as 0 by 0 instead of 1 by 3, so the setter
                // receives no sheet count.
                SetBackMark(0, 0);
            }
            else
            {
                SetBackMark(_SheetNum_X, _SheetNum_Y);
            }

            //Draw signature mark
            if (Get<bool>("BackSignature") == false)
            {
                // Same pattern as the back mark: BackSignature off passes 0 by 0, and on passes
                // the 1 by 3 grid.
                SetBackSignature(0, 0);
            }
            else
            {
                SetBackSignature(_SheetNum_X, _SheetNum_Y);
            }

            // Any value other than 1, including 0 or 2, takes the back-side branch.
            if (nSide == 1)
            {
                // Defaults for the front. Only print type "4" with template "0" can replace them
                // below.
                _Preview_Side1_ColorPatch = _ColorPatch[0];
                _Preview_Side1_JobInfo = _JobInfo[0];

                // The print type decides which page numbers appear. A value matching none of "4"
                // to "7" leaves every number slot empty, while the orientation image and positions
                // are still written.
                switch (Get<string>("BindFoldPrintType"))
                {
                    case "4":
                        // Only template "0" follows the ImpositionColorPatch and
                        // ImpositionJobInformation flags; every other template forces index 0 for
                        // both.
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                if (Get<bool>("ImpositionColorPatch") == false)
                                {
                                    _Preview_Side1_ColorPatch = _ColorPatch[0];
                                }
                                else
                                {
                                    _Preview_Side1_ColorPatch = _ColorPatch[1];
                                }

                                if (Get<bool>("ImpositionJobInformation") == false)
                                {
                                    _Preview_Side1_JobInfo = _JobInfo[0];
                                }
                                else
                                {
                                    _Preview_Side1_JobInfo = _JobInfo[1];
                                }
                                break;
                            default:
                                _Preview_Side1_ColorPatch = _ColorPatch[0];
                                _Preview_Side1_JobInfo = _JobInfo[0];
                                break;
                        }

                        // Print type "4" puts the same number image, _page_num01, on all three
                        // pages. Only its orientation changes: LEFT for landscape, RIGHT
                        // otherwise.
                        if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                        {
                            for (int i = 0; i < 3; i++)
                            {
                                ptPagePosNumber[i] = _page_num01[ORIENT_LEFT];
                            }
                        }
                        else
                        {
                            for (int i = 0; i < 3; i++)
                            {
                                ptPagePosNumber[i] = _page_num01[ORIENT_RIGHT];
                            }
                        }

                        break;

                    // Print type "5" always uses RIGHT, whatever the rotation. Only templates "1"
                    // and "3" are handled; any other template leaves the three numbers empty.
                    case "5":
                        switch (Get<string>("Templates"))
                        {
                            case "1":
                                ptPagePosNumber[0] = _page_num03[ORIENT_RIGHT];
                                ptPagePosNumber[1] = _page_num06[ORIENT_RIGHT];
                                ptPagePosNumber[2] = _page_num01[ORIENT_RIGHT];
                                break;

                            case "3":
                                ptPagePosNumber[0] = _page_num05[ORIENT_RIGHT];
                                ptPagePosNumber[1] = _page_num06[ORIENT_RIGHT];
                                ptPagePosNumber[2] = _page_num01[ORIENT_RIGHT];
                                break;
                        }

                        break;

                    // Templates "0" and "1" number the pages 1, 2, 3, and templates "2" and "3"
                    // use only odd pages 1, 3, 5. Landscape keeps ascending order with LEFT
                    // images.
                    case "6":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    ptPagePosNumber[0] = _page_num01[ORIENT_LEFT];
                                    ptPagePosNumber[1] = _page_num02[ORIENT_LEFT];
                                    ptPagePosNumber[2] = _page_num03[ORIENT_LEFT];
                                }
                                else
                                {
                                    // In portrait, the UP layouts keep ascending top-to-bottom
                                    // order and the DOWN layouts reverse it. For example,
                                    // FLIP_DOWN gives 3, 2, 1 from the top slot. A NupLayout value
                                    // outside these four leaves the numbers empty.
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            ptPagePosNumber[0] = _page_num01[ORIENT_RIGHT];
                                            ptPagePosNumber[1] = _page_num02[ORIENT_RIGHT];
                                            ptPagePosNumber[2] = _page_num03[ORIENT_RIGHT];
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            ptPagePosNumber[0] = _page_num03[ORIENT_RIGHT];
                                            ptPagePosNumber[1] = _page_num02[ORIENT_RIGHT];
                                            ptPagePosNumber[2] = _page_num01[ORIENT_RIGHT];
                                            break;
                                    }
                                }
                                break;
                            // Same rule as templates "0" and "1" but on odd pages: the UP layouts
                            // give 1, 3, 5 and the DOWN layouts give 5, 3, 1, all with RIGHT.
                            case "2":
                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    ptPagePosNumber[0] = _page_num01[ORIENT_LEFT];
                                    ptPagePosNumber[1] = _page_num03[ORIENT_LEFT];
                                    ptPagePosNumber[2] = _page_num05[ORIENT_LEFT];
                                }
                                else
                                {
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            ptPagePosNumber[0] = _page_num01[ORIENT_RIGHT];
                                            ptPagePosNumber[1] = _page_num03[ORIENT_RIGHT];
                                            ptPagePosNumber[2] = _page_num05[ORIENT_RIGHT];
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            ptPagePosNumber[0] = _page_num05[ORIENT_RIGHT];
                                            ptPagePosNumber[1] = _page_num03[ORIENT_RIGHT];
                                            ptPagePosNumber[2] = _page_num01[ORIENT_RIGHT];
                                            break;
                                    }
                                }
                                break;
                        }
                        break;
                    // Print type "7" has no NupLayout reversal; only FinishedRotate changes the
                    // orientation index. Template "0" shows 1, 2, 3; templates "1" and "2" show 1,
                    // 3, 5.
                    case "7":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    ptPagePosNumber[0] = _page_num01[ORIENT_LEFT];
                                    ptPagePosNumber[1] = _page_num02[ORIENT_LEFT];
                                    ptPagePosNumber[2] = _page_num03[ORIENT_LEFT];
                                }
                                else
                                {
                                    ptPagePosNumber[0] = _page_num01[ORIENT_RIGHT];
                                    ptPagePosNumber[1] = _page_num02[ORIENT_RIGHT];
                                    ptPagePosNumber[2] = _page_num03[ORIENT_RIGHT];
                                }
                                break;

                            case "1":
                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    ptPagePosNumber[0] = _page_num01[ORIENT_LEFT];
                                    ptPagePosNumber[1] = _page_num03[ORIENT_LEFT];
                                    ptPagePosNumber[2] = _page_num05[ORIENT_LEFT];
                                }
                                else
                                {
                                    ptPagePosNumber[0] = _page_num01[ORIENT_RIGHT];
                                    ptPagePosNumber[1] = _page_num03[ORIENT_RIGHT];
                                    ptPagePosNumber[2] = _page_num05[ORIENT_RIGHT];
                                }
                                break;
                        }

                        break;
                }

                // Publishes all 25 slots to the Side1 preview, so the empty slots 3 to 24
                // overwrite whatever a previous layout put there.
                for (int i = 0; i < 25; i++)
                {
                    _Preview_Side1_Number[i] = ptPagePosNumber[i];
                    _Preview_Side1_Page[i] = ptPagePosPage[i];
                    _Preview_Side1_Page_Left[i] = ptPagePosLeft[i];
                    _Preview_Side1_Page_Top[i] = ptPagePosTop[i];
                }

                // Leaves early so the Side2 copy below runs only for the back side and never
                // overwrites the Side2 preview while the front is being drawn.
                return;
            }
            else
            {
                //For Side2
                if (Get<bool>("ImpositionColorPatch") == false)
                {
                    _Preview_Side2_ColorPatch = _ColorPatch[0];
                }
                else
                {
                    _Preview_Side2_ColorPatch = _ColorPatch[1];
                }

                if (Get<bool>("ImpositionJobInformation") == false)
                {
                    _Preview_Side2_JobInfo = _JobInfo[0];
                }
                else
                {
                    _Preview_Side2_JobInfo = _JobInfo[1];
                }

                // The back shows the counterpart pages to the front branch above, mostly with even
                // numbers and the UP or DOWN orientations instead of RIGHT.
                switch (Get<string>("BindFoldPrintType"))
                {
                    case "4":
                        switch (Get<string>("Templates"))
                        {
                            // Template "0" of print type "4" sets no numbers on the back, so the
                            // three slots keep only their orientation image and position.
                            case "0":
                                _Preview_Side2_ColorPatch = _ColorPatch[0];
                                _Preview_Side2_JobInfo = _JobInfo[0];
                                break;
                            // Template "1" repeats _page_num02 on all three pages: LEFT for
                            // landscape, UP otherwise. Template "2" below uses DOWN and RIGHT
                            // instead.
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 3; i++)
                                    {
                                        ptPagePosNumber[i] = _page_num02[ORIENT_LEFT];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 3; i++)
                                    {
                                        ptPagePosNumber[i] = _page_num02[ORIENT_UP];
                                    }
                                }
                                break;

                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int i = 0; i < 3; i++)
                                    {
                                        ptPagePosNumber[i] = _page_num02[ORIENT_DOWN];
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 3; i++)
                                    {
                                        ptPagePosNumber[i] = _page_num02[ORIENT_RIGHT];
                                    }
                                }
                                break;
                        }
                        break;

                    // Print type "5" on the back always uses UP: template "1" shows 5, 4, 2 and
                    // template "3" shows 4, 3, 2 from the top slot. Other templates leave the
                    // numbers empty.
                    case "5":
                        switch (Get<string>("Templates"))
                        {
                            case "1":
                                ptPagePosNumber[0] = _page_num05[ORIENT_UP];
                                ptPagePosNumber[1] = _page_num04[ORIENT_UP];
                                ptPagePosNumber[2] = _page_num02[ORIENT_UP];
                                break;

                            case "3":
                                ptPagePosNumber[0] = _page_num04[ORIENT_UP];
                                ptPagePosNumber[1] = _page_num03[ORIENT_UP];
                                ptPagePosNumber[2] = _page_num02[ORIENT_UP];
                                break;
                        }
                        break;

                    // Unlike the front, templates "0" and "1" are not grouped here; template "0"
                    // matches no case and leaves the back numbers empty. Template "1" uses pages
                    // 4, 5, 6.
                    case "6":
                        switch (Get<string>("Templates"))
                        {
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    ptPagePosNumber[0] = _page_num04[ORIENT_LEFT];
                                    ptPagePosNumber[1] = _page_num05[ORIENT_LEFT];
                                    ptPagePosNumber[2] = _page_num06[ORIENT_LEFT];
                                }
                                else
                                {
                                    // The order runs opposite to the front: the UP layouts give 6,
                                    // 5, 4 and the DOWN layouts give 4, 5, 6, all with UP images.
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            ptPagePosNumber[0] = _page_num06[ORIENT_UP];
                                            ptPagePosNumber[1] = _page_num05[ORIENT_UP];
                                            ptPagePosNumber[2] = _page_num04[ORIENT_UP];
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            ptPagePosNumber[0] = _page_num04[ORIENT_UP];
                                            ptPagePosNumber[1] = _page_num05[ORIENT_UP];
                                            ptPagePosNumber[2] = _page_num06[ORIENT_UP];
                                            break;
                                    }
                                }
                                break;

                            // Even pages 2, 4, 6. Here the UP layouts keep ascending order and the
                            // DOWN layouts reverse it to 6, 4, 2.
                            case "2":
                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    ptPagePosNumber[0] = _page_num02[ORIENT_LEFT];
                                    ptPagePosNumber[1] = _page_num04[ORIENT_LEFT];
                                    ptPagePosNumber[2] = _page_num06[ORIENT_LEFT];
                                }
                                else
                                {
                                    switch (Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            ptPagePosNumber[0] = _page_num02[ORIENT_UP];
                                            ptPagePosNumber[1] = _page_num04[ORIENT_UP];
                                            ptPagePosNumber[2] = _page_num06[ORIENT_UP];
                                            break;
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            ptPagePosNumber[0] = _page_num06[ORIENT_UP];
                                            ptPagePosNumber[1] = _page_num04[ORIENT_UP];
                                            ptPagePosNumber[2] = _page_num02[ORIENT_UP];
                                            break;
                                    }
                                }
                                break;

                        }
                        break;

                    // Print type "7" on the back always shows pages 2, 4, 6 in ascending order.
                    // Template "1" uses LEFT or UP and template "2" uses DOWN or RIGHT, depending
                    // on FinishedRotate; template "0" sets no numbers.
                    case "7":
                        switch (Get<string>("Templates"))
                        {
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    ptPagePosNumber[0] = _page_num02[ORIENT_LEFT];
                                    ptPagePosNumber[1] = _page_num04[ORIENT_LEFT];
                                    ptPagePosNumber[2] = _page_num06[ORIENT_LEFT];
                                }
                                else
                                {
                                    ptPagePosNumber[0] = _page_num02[ORIENT_UP];
                                    ptPagePosNumber[1] = _page_num04[ORIENT_UP];
                                    ptPagePosNumber[2] = _page_num06[ORIENT_UP];
                                }
                                break;

                            case "2":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    ptPagePosNumber[0] = _page_num02[ORIENT_DOWN];
                                    ptPagePosNumber[1] = _page_num04[ORIENT_DOWN];
                                    ptPagePosNumber[2] = _page_num06[ORIENT_DOWN];
                                }
                                else
                                {
                                    ptPagePosNumber[0] = _page_num02[ORIENT_RIGHT];
                                    ptPagePosNumber[1] = _page_num04[ORIENT_RIGHT];
                                    ptPagePosNumber[2] = _page_num06[ORIENT_RIGHT];
                                }
                                break;
                        }
                        break;
                }
            }

            //Page positions for Side2
            for (int i = 0; i < 25; i++)
            {
                // Publishes the back-side buffers. Only the back side reaches this copy, because
                // the front branch returned earlier.
                _Preview_Side2_Number[i] = ptPagePosNumber[i];
                _Preview_Side2_Page[i] = ptPagePosPage[i];
                _Preview_Side2_Page_Left[i] = ptPagePosLeft[i];
                _Preview_Side2_Page_Top[i] = ptPagePosTop[i];
            }

        }
        #endregion

        #endregion
    }
}
