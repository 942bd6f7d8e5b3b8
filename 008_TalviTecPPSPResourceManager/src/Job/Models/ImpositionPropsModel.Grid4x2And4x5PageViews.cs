/*
 * Builds the preview for the two grids that ChangePreview names and no other file fills: four
 * columns by two rows (PageView_4x2) and four columns by five rows (PageView_4x5). They follow the
 * rules that the neighbouring grids share: cells 40 apart and centred on 109, one orientation for
 * every cell, the page, back and signature marks for the grid size, the colour patch and job
 * information entries, and the page labels of the families whose order the other grids give for
 * any width and height (bind/fold types 0 to 3 with template 0 on two rows, type 4, and the N-up
 * orders of types 6 and 7 on the front). Other combinations leave the labels empty, as the other
 * grids do for the cases they do not handle.
 */
using System.Collections.Generic;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        /// <summary>
        /// 面付けタグ情報x:4,y:2の場合
        /// </summary>
        private void PageView_4x2(int nSide)
        {
            // With four columns and two rows the grid has eight cells, and the two-row label rules
            // for bind/fold types 0 to 3 apply.
            PageView_Grid(nSide, 4, 2);
        }

        /// <summary>
        /// 面付けタグ情報x:4,y:5の場合
        /// </summary>
        private void PageView_4x5(int nSide)
        {
            // Twenty cells fit inside the 25-entry scratch buffers of PageView_Grid. Types 0 to 3
            // get no labels here because their rule needs exactly two rows.
            PageView_Grid(nSide, 4, 5);
        }

        /// <summary>
        /// nX 列 nY 行のプレビューを作成する。ページ番号イメージのキーは回転角 0/90/180/270。
        /// </summary>
        private void PageView_Grid(int nSide, int nX, int nY)
        {
            // These values are dictionary keys into the _page_num tables that pick the image for
            // each rotation; nothing is transformed.
            const int r0 = 0, r90 = 90, r180 = 180, r270 = 270;
            // The four buffers hold 25 entries, so nX * nY must not exceed 25, or the loop that
            // fills cells would index past the end.
            string[] number = new string[25];
            string[] orient = new string[25];
            double[] left = new double[25];
            double[] top = new double[25];
            int count = nX * nY;
            bool up = Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP;
            bool portrait = Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT;

            // These are stored before SetPageMark, SetBackMark and SetBackSignature so that any
            // code reading the shared fields sees this grid size.
            _SheetNum_X = nX;
            _SheetNum_Y = nY;

            // A new string array holds null, so this loop makes every unassigned cell reach the
            // preview fields as an empty string.
            for (int i = 0; i < 25; i++)
            {
                number[i] = "";
                orient[i] = "";
                left[i] = 0;
                top[i] = 0;
            }
            for (int i = 0; i < count; i++)
            {
                // Portrait with rotation UP, or neither, selects _page_orient[0]; the two mixed
                // combinations select _page_orient[1].
                orient[i] = _page_orient[portrait == up ? 0 : 1];
                // For nX 4 the first column is 109 - 60 = 49, so the columns sit at 49, 89, 129
                // and 169.
                left[i] = 109 - 20 * (nX - 1) + (i % nX) * 40;
                // i / nX is integer division giving the row. For nY 2 the rows are at 89 and 129;
                // for nY 5 they run from 29 to 189.
                top[i] = 109 - 20 * (nY - 1) + (i / nX) * 40;
            }

            SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);
            // When BackMark is false, zero counts are passed instead of the grid size;
            // BackSignature below follows the same pattern.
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

            // Types and templates are compared as exact strings, so any value not listed in a case
            // leaves every label empty.
            string type = Get<string>("BindFoldPrintType");
            string template = Get<string>("Templates");
            bool patch = Get<bool>("ImpositionColorPatch");
            bool jobInfo = Get<bool>("ImpositionJobInformation");
            if (nSide == 1)
            {
                // 表面: 種別4のテンプレート0のみカラーパッチ・ジョブ情報を設定に従って表示
                bool show = type == "4" && template == "0";
                // Index 1 is chosen only when type 4 with template 0 coincides with a true
                // setting; every other combination gets index 0.
                _Preview_Side1_ColorPatch = _ColorPatch[show && patch ? 1 : 0];
                _Preview_Side1_JobInfo = _JobInfo[show && jobInfo ? 1 : 0];

                switch (type)
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                        // 2段: 上段04、下段01 (種別0/2は90度、1/3は270度)
                        if (nY == 2 && template == "0")
                        {
                            int rot = (type == "0" || type == "2") ? r90 : r270;
                            for (int i = 0; i < count; i++)
                            {
                                // Cells below nX form the top row. With two rows and four columns,
                                // cells 0 to 3 show _page_num04 and cells 4 to 7 show _page_num01.
                                number[i] = (i < nX) ? _page_num04[rot] : _page_num01[rot];
                            }
                        }
                        break;
                    case "4":
                        for (int i = 0; i < count; i++)
                        {
                            // Every cell shows the same label whatever the template: slot 0 at
                            // rotation UP, slot 90 otherwise.
                            number[i] = _page_num01[up ? r0 : r90];
                        }
                        break;
                    case "6":
                    case "7":
                        // 種別6/7: テンプレート0/1は1ページ目から順、2/3(種別7は1/2)は奇数ページ
                        bool seq = (type == "6") ? (template == "0" || template == "1") : template == "0";
                        bool odd = (type == "6") ? (template == "2" || template == "3") : (template == "1" || template == "2");
                        // For type 6, templates other than 0 to 3 match neither set; for type 7,
                        // templates other than 0 to 2 match neither. Those leave the labels empty.
                        if (seq || odd)
                        {
                            // Type 7 always uses layout 1. For type 6 the enum is converted to its
                            // number as a string, and NupOrder recognises only 1 to 4.
                            string layout = (type == "6") ? ((int)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString() : "1";
                            for (int r = 0; r < nY; r++)
                            {
                                for (int c = 0; c < nX; c++)
                                {
                                    int n = NupOrder(layout, up, r, c, nX, nY);
                                    if (n >= 0)
                                    {
                                        // n is zero-based. In sequence order cell n shows page
                                        // n+1; in odd order it shows page 2n+1, so n 0, 1, 2 give
                                        // 1, 3, 5. On 4x5 the highest is 39, within 50.
                                        number[r * nX + c] = PageNumberImage(odd ? n * 2 + 1 : n + 1, up ? r0 : r90);
                                    }
                                }
                            }
                        }
                        break;
                }

                // All 25 entries are copied, so slots beyond count are overwritten with blanks on
                // every call.
                for (int i = 0; i < 25; i++)
                {
                    _Preview_Side1_Number[i] = number[i];
                    _Preview_Side1_Page[i] = orient[i];
                    _Preview_Side1_Page_Left[i] = left[i];
                    _Preview_Side1_Page_Top[i] = top[i];
                }
            }
            else
            {
                // 裏面: 種別4のテンプレート0はカラーパッチ・ジョブ情報なし、他は設定に従う
                bool hide = type == "4" && template == "0";
                // Side 2 follows the settings except for type 4 with template 0, the reverse of
                // side 1.
                _Preview_Side2_ColorPatch = _ColorPatch[!hide && patch ? 1 : 0];
                _Preview_Side2_JobInfo = _JobInfo[!hide && jobInfo ? 1 : 0];

                switch (type)
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                        // 2段: 上段03、下段02 (種別0/2は270度、1/3は90度)
                        if (nY == 2 && template == "0")
                        {
                            // The rotations are swapped relative to side 1: types 0 and 2 use 270
                            // here, and types 1 and 3 use 90.
                            int rot = (type == "0" || type == "2") ? r270 : r90;
                            for (int i = 0; i < count; i++)
                            {
                                number[i] = (i < nX) ? _page_num03[rot] : _page_num02[rot];
                            }
                        }
                        break;
                    case "4":
                        // Template 0 and any other template write no type-4 labels on side 2.
                        if (template == "1" || template == "2")
                        {
                            // Template 1 uses slot 0 at UP and 270 otherwise; template 2 uses 180
                            // at UP and 90 otherwise.
                            int rot = (template == "1") ? (up ? r0 : r270) : (up ? r180 : r90);
                            for (int i = 0; i < count; i++)
                            {
                                number[i] = _page_num02[rot];
                            }
                        }
                        break;
                }

                for (int i = 0; i < 25; i++)
                {
                    _Preview_Side2_Number[i] = number[i];
                    _Preview_Side2_Page[i] = orient[i];
                    _Preview_Side2_Page_Left[i] = left[i];
                    _Preview_Side2_Page_Top[i] = top[i];
                }
            }
        }

        /// <summary>
        /// N-up の並び順 (1:Z 2:N 3:逆Z 4:逆N、回転時は用紙の向きに合わせて読み替え) で、r 行 c 列に置く
        /// 通し番号 (0 始まり) を返す。該当しない並びは -1。
        /// </summary>
        private static int NupOrder(string layout, bool up, int r, int c, int nX, int nY)
        {
            // When the rotation is not UP, the prefix "r" sends each layout number to its rotated
            // reading order.
            switch (up ? layout : "r" + layout)
            {
                case "1": return r * nX + c;
                // Column-major order. On 4x2, row 1 column 2 gives 2 * 2 + 1 = 5.
                case "2": return c * nY + r;
                case "3": return r * nX + (nX - 1 - c);
                // Columns run right to left, each read top to bottom. On 4x2, column 3 row 0 gives
                // 0 and column 0 row 1 gives 7.
                case "4": case "r1": return (nX - 1 - c) * nY + r;
                case "r2": return r * nX + (nX - 1 - c);
                // On 4x2 the bottom-right cell (r 1, c 3) gives 0 and the top-left cell gives 3 *
                // 2 + 1 = 7.
                case "r3": return (nX - 1 - c) * nY + (nY - 1 - r);
                case "r4": return (nY - 1 - r) * nX + (nX - 1 - c);
                // The caller skips negative results, so an unrecognised layout leaves those cells
                // empty.
                default: return -1;
            }
        }

        /// <summary>
        /// ページ番号 1～50 のイメージ (回転角 rot) を返す。
        /// </summary>
        private string PageNumberImage(int page, int rot)
        {
            // Position page - 1 holds the table for that page number, so page 1 reads _page_num01.
            Dictionary<int, string>[] pages = {
                _page_num01, _page_num02, _page_num03, _page_num04, _page_num05, _page_num06, _page_num07, _page_num08, _page_num09, _page_num10,
                _page_num11, _page_num12, _page_num13, _page_num14, _page_num15, _page_num16, _page_num17, _page_num18, _page_num19, _page_num20,
                _page_num21, _page_num22, _page_num23, _page_num24, _page_num25, _page_num26, _page_num27, _page_num28, _page_num29, _page_num30,
                _page_num31, _page_num32, _page_num33, _page_num34, _page_num35, _page_num36, _page_num37, _page_num38, _page_num39, _page_num40,
                _page_num41, _page_num42, _page_num43, _page_num44, _page_num45, _page_num46, _page_num47, _page_num48, _page_num49, _page_num50 };
            // A page outside 1 to 50 throws IndexOutOfRangeException, and a rot missing from the
            // table throws KeyNotFoundException.
            return pages[page - 1][rot];
        }
    }
}
