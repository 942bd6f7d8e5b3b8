/*
 * Fills either the side-1 or the side-2 preview fields of ImpositionPropsModel for a grid of three
 * by three pages. PageView_3x3 stores the grid size in _SheetNum_X and _SheetNum_Y, works out one
 * shared orientation and nine cell positions, and has SetPageMark, SetBackMark and
 * SetBackSignature handle the marks for that size. It then picks each cell's label from the
 * _page_numNN collections. The choice depends on BindFoldPrintType, Templates, NupLayout and
 * FinishedRotate, and everything is collected in local 25-slot buffers. Finally it copies those
 * buffers into the preview fields of the side that nSide selects.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    #region ImpositionPropsModel
    public partial class ImpositionPropsModel : PropsDialogModel
    {
		//3x3面付けプレビュー表示
        private void PageView_3x3(int nSide)
        {
            // These buffers hold the label, orientation, left and top of each cell. Only indices 0
            // to 8 are used, laid out row by row as index = row * 3 + column: index 0 is top left,
            // 2 is top right, 4 is the centre and 8 is bottom right. All 25 slots are copied out
            // at the end, so the preview fields they feed must hold at least 25 entries.
            string[] DummyNumber = new string[25];
            string[] DummyPage = new string[25];
            double[] DummyLeft = new double[25];
            double[] DummyTop = new double[25];
            // Every branch of the direction and rotation test below assigns this, so it never
            // stays empty when it is copied into the cells.
            string TempOrientation = "";
            // Page0 to Page3 (0, 90, 180 and 270) are the only keys ever used with the _page_numNN
            // collections. Side 1 reads only Page0 (rotation off) and Page1 (rotation on). Side 2
            // uses all four, pairing Page0 with Page3 or Page2 with Page1 depending on the
            // template. Each of those collections must therefore accept all four keys.
            int Page0 = 0;
            int Page1 = (1 * 90);
            int Page2 = (2 * 90);
            int Page3 = (3 * 90);

			// The grid size is written to these fields before the mark calls, which receive
			// this._SheetNum_X and this._SheetNum_Y. Assigning them after those calls would draw
			// the marks for whatever size was stored before.
			_SheetNum_X = 3;
			_SheetNum_Y = 3;

            //面付けプレビューメンバ変数初期化
            for (int i = 0; i < 25; i++)
            {
                // A new string array holds null in every slot. This loop replaces null with an
                // empty string, so the sixteen unused slots reach the preview fields as "" rather
                // than null. The numeric resets repeat the zero the arrays already start with.
                DummyNumber[i] = "";
                DummyPage[i] = "";
                DummyLeft[i] = 0;
                DummyTop[i] = 0;
            }

            //仕上がり向きにより面付けプレビューの回転する方向を決定する。
            if (Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                // Two settings pick the orientation. A vertical finish with rotation off, or a
                // non-vertical finish with rotation on, gives _page_orient[0]; the other two
                // combinations give _page_orient[1]. Any FinishedRotate value other than Off
                // counts as rotated, and any direction other than Vertical counts as non-vertical.
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    TempOrientation = _page_orient[0];
                }
                else
                {
                    TempOrientation = _page_orient[1];
                }
            }
            else
            {
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    // The indices are swapped relative to the vertical branch. Turning rotation on
                    // or changing the direction flips the orientation, and doing both flips it
                    // back.
                    TempOrientation = _page_orient[1];
                }
                else
                {
                    TempOrientation = _page_orient[0];
                }
            }

            // Each of the nine cells gets the chosen orientation and a position, with cells 40
            // units apart starting at 69. The column is i % 3 and the row is i / 3 (integer
            // division). Example: i = 5 gives column 2, row 1, so Left = 69 + 2 * 40 = 149 and Top
            // = 69 + 1 * 40 = 109. Both axes span 69 to 149.
            for (int i = 0; i < 9; i++)
            {
                // All nine cells share one orientation; they differ only in position and page
                // label.
                DummyPage[i] = TempOrientation;
                DummyLeft[i] = 69d + (i % 3) * 40d;
                DummyTop[i] = 69d + (i / 3) * 40d;
            }

            //面付けプレビューページモード
            SetPageMark(nSide, this._SheetNum_X, this._SheetNum_Y);
            //折り丁単位(バックマーク)
            if (Get<bool>("BackMark") == false)
            {
                // With BackMark off, the mark is requested for a 0 by 0 grid instead of 3 by 3.
                // These mark calls run before the side branch, so they run for both sides. Unlike
                // SetPageMark, which is also given nSide, they receive only the grid size.
                SetBackMark(0, 0);//消去
            }
            else
            {
                // With BackMark on, the 3 by 3 size stored in the fields is passed.
                SetBackMark(this._SheetNum_X, this._SheetNum_Y);
            }
            //合わせマーク
            if (Get<bool>("BackSignature") == false)
            {
                // BackSignature works the same way: it gets 0 by 0 when off and the stored 3 by 3
                // size when on.
                SetBackSignature(0, 0);//消去
            }
            else
            {
                SetBackSignature(this._SheetNum_X, this._SheetNum_Y);
            }
            //カラーパッチ情報、ジョブ情報
            if (nSide == 1)
            {
                // Only nSide equal to 1 takes this branch; any other value, including 0 or a
                // negative number, falls through to the side-2 code after the return. Side 1
                // starts from index 0 of _ColorPatch and _JobInfo. Only type "4" with Templates
                // "0" below looks at the ImpositionColorPatch and ImpositionJobInformation
                // options, so in every other side-1 case both stay at index 0 whatever the options
                // say.
                _Preview_Side1_ColorPatch = _ColorPatch[0];
                _Preview_Side1_JobInfo = _JobInfo[0];

                //面付けプレビューノンパフォレーション開始（1行目）
                switch (Get<string>("BindFoldPrintType"))
                {
                    // Type "4" shows the same single label on all nine cells, and the label
                    // depends only on rotation. Templates only decides whether the color patch and
                    // job info options apply. The template is tested by calling Equals on the
                    // returned string, so a null Templates value would throw here. The switch
                    // statements used for the other types instead treat null as matching no case.
                    case "4":
                        if (Get<string>("Templates").Equals("0"))
                        {
                            // With the option off, index 0 is kept; with it on, index 1 is
                            // selected. Job info below is chosen the same way.
                            if (Get<bool>("ImpositionColorPatch") == false)//NOカラーパッチ
                            {
                                _Preview_Side1_ColorPatch = _ColorPatch[0];
                            }
                            else
                            {
                                _Preview_Side1_ColorPatch = _ColorPatch[1];
                            }

                            if (Get<bool>("ImpositionJobInformation") == false)// NOジョブ情報
                            {
                                _Preview_Side1_JobInfo = _JobInfo[0];
                            }
                            else
                            {
                                _Preview_Side1_JobInfo = _JobInfo[1];
                            }
                        }
                        //ページ番号
                        if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                        {
                            // With rotation off, _page_num01 is read at key Page0; with rotation
                            // on, at key Page1. This runs for every template of type "4", not only
                            // "0".
                            for (int j = 0; j < 9; j++)
                            {
                                DummyNumber[j] = _page_num01[Page0];
                            }
                        }
                        else
                        {
                            for (int j = 0; j < 9; j++)
                            {
                                DummyNumber[j] = _page_num01[Page1];
                            }
                        }
                        break;
                    // Type "5" uses three labels, each repeated three times along one axis of the
                    // grid. Only Templates "1" and "3" are handled. Any other template leaves all
                    // nine labels empty, while the cells still get their orientation and position.
                    case "5":
                        switch (Get<string>("Templates"))
                        {
                            case "1":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Rotation off: each row j gets the same three labels from
                                    // left to right, writing cells j*3, j*3+1 and j*3+2. With j =
                                    // 2 that is cells 6, 7 and 8. So every column holds one label:
                                    // _page_num03 on the left, _page_num06 in the middle and
                                    // _page_num01 on the right.
                                    for (int j = 0; j < 3; j++)
                                    {
                                        DummyNumber[j * 3] = _page_num03[Page0];
                                        DummyNumber[j * 3 + 1] = _page_num06[Page0];
                                        DummyNumber[j * 3 + 2] = _page_num01[Page0];
                                    }
                                }
                                else
                                {
                                    // Rotated: the same labels are laid along rows instead.
                                    // DummyNumber[j], [j+3] and [j+6] for j = 0 to 2 fill row 0,
                                    // row 1 and row 2. The top row is all _page_num03, the middle
                                    // all _page_num06 and the bottom all _page_num01, each read at
                                    // key Page1.
                                    for (int j = 0; j < 3; j++)
                                    {
                                        DummyNumber[j] = _page_num03[Page1];
                                        DummyNumber[j + 3] = _page_num06[Page1];
                                        DummyNumber[j + 6] = _page_num01[Page1];
                                    }
                                }
                                break;
                            // Template "3" uses the template "1" pattern with _page_num05 in place
                            // of _page_num03. The other two labels and the rotation handling are
                            // the same.
                            case "3":
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (int j = 0; j < 3; j++)
                                    {
                                        DummyNumber[j * 3] = _page_num05[Page0];
                                        DummyNumber[j * 3 + 1] = _page_num06[Page0];
                                        DummyNumber[j * 3 + 2] = _page_num01[Page0];
                                    }
                                }
                                else
                                {
                                    for (int j = 0; j < 3; j++)
                                    {
                                        DummyNumber[j] = _page_num05[Page1];
                                        DummyNumber[j + 3] = _page_num06[Page1];
                                        DummyNumber[j + 6] = _page_num01[Page1];
                                    }
                                }
                                break;
                        }
                        // This ends type "5"; an unmatched template leaves the inner switch with
                        // the labels still empty.
                        break;

                    // Type "6" gives each cell its own label, ordered by NupLayout and rotation.
                    // Templates "0" and "1" use _page_num01 to _page_num09. Templates "2" and "3"
                    // use the odd labels _page_num01, _page_num03 and so on up to _page_num17. Any
                    // other template, or a NupLayout value other than the four listed, leaves the
                    // labels empty.
                    case "6":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                            case "1":
                                //ページ番号
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Unrotated reading orders, all at key Page0, where the k-th
                                    // label is _page_numk. North_East runs left to right, top row
                                    // first. East_North runs down each column, left column first.
                                    // South_East runs right to left, top row first. East_South
                                    // runs down each column, right column first.
                                    switch ((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                            DummyNumber[0] = _page_num01[Page0];
                                            DummyNumber[1] = _page_num02[Page0];
                                            DummyNumber[2] = _page_num03[Page0];
                                            DummyNumber[3] = _page_num04[Page0];
                                            DummyNumber[4] = _page_num05[Page0];
                                            DummyNumber[5] = _page_num06[Page0];
                                            DummyNumber[6] = _page_num07[Page0];
                                            DummyNumber[7] = _page_num08[Page0];
                                            DummyNumber[8] = _page_num09[Page0];
                                            break;
                                        // East_North example: cells 0, 3 and 6 (the left column,
                                        // top to bottom) get _page_num01, _page_num02 and
                                        // _page_num03. The middle column then continues with
                                        // _page_num04.
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            DummyNumber[0] = _page_num01[Page0];
                                            DummyNumber[1] = _page_num04[Page0];
                                            DummyNumber[2] = _page_num07[Page0];
                                            DummyNumber[3] = _page_num02[Page0];
                                            DummyNumber[4] = _page_num05[Page0];
                                            DummyNumber[5] = _page_num08[Page0];
                                            DummyNumber[6] = _page_num03[Page0];
                                            DummyNumber[7] = _page_num06[Page0];
                                            DummyNumber[8] = _page_num09[Page0];
                                            break;
                                        // South_East unrotated: each row is read right to left, so
                                        // the top row shows _page_num03, _page_num02 and
                                        // _page_num01 from left to right.
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                            DummyNumber[0] = _page_num03[Page0];
                                            DummyNumber[1] = _page_num02[Page0];
                                            DummyNumber[2] = _page_num01[Page0];
                                            DummyNumber[3] = _page_num06[Page0];
                                            DummyNumber[4] = _page_num05[Page0];
                                            DummyNumber[5] = _page_num04[Page0];
                                            DummyNumber[6] = _page_num09[Page0];
                                            DummyNumber[7] = _page_num08[Page0];
                                            DummyNumber[8] = _page_num07[Page0];
                                            break;
                                        // East_South example: the right column (cells 2, 5, 8)
                                        // gets _page_num01 to _page_num03, and the left column
                                        // (cells 0, 3, 6) gets _page_num07 to _page_num09.
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            DummyNumber[0] = _page_num07[Page0];
                                            DummyNumber[1] = _page_num04[Page0];
                                            DummyNumber[2] = _page_num01[Page0];
                                            DummyNumber[3] = _page_num08[Page0];
                                            DummyNumber[4] = _page_num05[Page0];
                                            DummyNumber[5] = _page_num02[Page0];
                                            DummyNumber[6] = _page_num09[Page0];
                                            DummyNumber[7] = _page_num06[Page0];
                                            DummyNumber[8] = _page_num03[Page0];
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated orders, all at key Page1, each start on the
                                    // right-hand side. North_East runs down each column from the
                                    // top right, which is the unrotated East_South order.
                                    // East_North runs right to left from the top right, which is
                                    // the unrotated South_East order. South_East runs up each
                                    // column from the bottom right. East_South runs right to left
                                    // from the bottom right, which is row-major order reversed.
                                    switch ((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        // Rotated North_East: _page_num01 is at top right (cell
                                        // 2), _page_num02 is below it in cell 5 and _page_num03 is
                                        // at bottom right in cell 8. The middle column follows.
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                            DummyNumber[0] = _page_num07[Page1];
                                            DummyNumber[1] = _page_num04[Page1];
                                            DummyNumber[2] = _page_num01[Page1];
                                            DummyNumber[3] = _page_num08[Page1];
                                            DummyNumber[4] = _page_num05[Page1];
                                            DummyNumber[5] = _page_num02[Page1];
                                            DummyNumber[6] = _page_num09[Page1];
                                            DummyNumber[7] = _page_num06[Page1];
                                            DummyNumber[8] = _page_num03[Page1];
                                            break;
                                        // Rotated East_North: rows are read right to left, top row
                                        // first. This is the same cell layout as unrotated
                                        // South_East, but at key Page1.
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            DummyNumber[0] = _page_num03[Page1];
                                            DummyNumber[1] = _page_num02[Page1];
                                            DummyNumber[2] = _page_num01[Page1];
                                            DummyNumber[3] = _page_num06[Page1];
                                            DummyNumber[4] = _page_num05[Page1];
                                            DummyNumber[5] = _page_num04[Page1];
                                            DummyNumber[6] = _page_num09[Page1];
                                            DummyNumber[7] = _page_num08[Page1];
                                            DummyNumber[8] = _page_num07[Page1];
                                            break;
                                        // Rotated South_East example: _page_num01 is at bottom
                                        // right (cell 8), _page_num02 is in cell 5 above it and
                                        // _page_num03 is at top right in cell 2. _page_num04 then
                                        // starts again at the bottom of the middle column, in cell
                                        // 7.
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                            DummyNumber[0] = _page_num09[Page1];
                                            DummyNumber[1] = _page_num06[Page1];
                                            DummyNumber[2] = _page_num03[Page1];
                                            DummyNumber[3] = _page_num08[Page1];
                                            DummyNumber[4] = _page_num05[Page1];
                                            DummyNumber[5] = _page_num02[Page1];
                                            DummyNumber[6] = _page_num07[Page1];
                                            DummyNumber[7] = _page_num04[Page1];
                                            DummyNumber[8] = _page_num01[Page1];
                                            break;
                                        // Rotated East_South: cell i gets label 9 − i, so cell 0
                                        // shows _page_num09 and cell 8 shows _page_num01.
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            DummyNumber[0] = _page_num09[Page1];
                                            DummyNumber[1] = _page_num08[Page1];
                                            DummyNumber[2] = _page_num07[Page1];
                                            DummyNumber[3] = _page_num06[Page1];
                                            DummyNumber[4] = _page_num05[Page1];
                                            DummyNumber[5] = _page_num04[Page1];
                                            DummyNumber[6] = _page_num03[Page1];
                                            DummyNumber[7] = _page_num02[Page1];
                                            DummyNumber[8] = _page_num01[Page1];
                                            break;
                                    }
                                }
                                break;
                            // Templates "2" and "3" keep the same eight reading orders as
                            // templates "0" and "1" but place only odd labels: the k-th cell in
                            // reading order gets _page_num(2k − 1). The centre cell is fifth in
                            // every order, so it always gets _page_num09, and the last cell gets
                            // _page_num17.
                            case "2":
                            case "3":
                                //ページ番号
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    switch ((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        // North_East unrotated example: cells 0 to 8 get 01, 03,
                                        // 05, 07, 09, 11, 13, 15 and 17 in row-major order.
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                            DummyNumber[0] = _page_num01[Page0];
                                            DummyNumber[1] = _page_num03[Page0];
                                            DummyNumber[2] = _page_num05[Page0];
                                            DummyNumber[3] = _page_num07[Page0];
                                            DummyNumber[4] = _page_num09[Page0];
                                            DummyNumber[5] = _page_num11[Page0];
                                            DummyNumber[6] = _page_num13[Page0];
                                            DummyNumber[7] = _page_num15[Page0];
                                            DummyNumber[8] = _page_num17[Page0];
                                            break;
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            DummyNumber[0] = _page_num01[Page0];
                                            DummyNumber[1] = _page_num07[Page0];
                                            DummyNumber[2] = _page_num13[Page0];
                                            DummyNumber[3] = _page_num03[Page0];
                                            DummyNumber[4] = _page_num09[Page0];
                                            DummyNumber[5] = _page_num15[Page0];
                                            DummyNumber[6] = _page_num05[Page0];
                                            DummyNumber[7] = _page_num11[Page0];
                                            DummyNumber[8] = _page_num17[Page0];
                                            break;
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                            // South_East odd example: the top row reads
                                            // _page_num05, _page_num03 and _page_num01 from left
                                            // to right.
                                            DummyNumber[0] = _page_num05[Page0];
                                            DummyNumber[1] = _page_num03[Page0];
                                            DummyNumber[2] = _page_num01[Page0];
                                            DummyNumber[3] = _page_num11[Page0];
                                            DummyNumber[4] = _page_num09[Page0];
                                            DummyNumber[5] = _page_num07[Page0];
                                            DummyNumber[6] = _page_num17[Page0];
                                            DummyNumber[7] = _page_num15[Page0];
                                            DummyNumber[8] = _page_num13[Page0];
                                            break;
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            // East_South odd example: the right column (cells 2,
                                            // 5, 8) holds _page_num01, _page_num03 and
                                            // _page_num05.
                                            DummyNumber[0] = _page_num13[Page0];
                                            DummyNumber[1] = _page_num07[Page0];
                                            DummyNumber[2] = _page_num01[Page0];
                                            DummyNumber[3] = _page_num15[Page0];
                                            DummyNumber[4] = _page_num09[Page0];
                                            DummyNumber[5] = _page_num03[Page0];
                                            DummyNumber[6] = _page_num17[Page0];
                                            DummyNumber[7] = _page_num11[Page0];
                                            DummyNumber[8] = _page_num05[Page0];
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated odd labels are read at key Page1 and follow the
                                    // rotated orders above. For North_East, _page_num01 sits at
                                    // top right in cell 2 and _page_num17 at bottom left in cell
                                    // 6.
                                    switch ((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                            DummyNumber[0] = _page_num13[Page1];
                                            DummyNumber[1] = _page_num07[Page1];
                                            DummyNumber[2] = _page_num01[Page1];
                                            DummyNumber[3] = _page_num15[Page1];
                                            DummyNumber[4] = _page_num09[Page1];
                                            DummyNumber[5] = _page_num03[Page1];
                                            DummyNumber[6] = _page_num17[Page1];
                                            DummyNumber[7] = _page_num11[Page1];
                                            DummyNumber[8] = _page_num05[Page1];
                                            break;
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            DummyNumber[0] = _page_num05[Page1];
                                            DummyNumber[1] = _page_num03[Page1];
                                            DummyNumber[2] = _page_num01[Page1];
                                            DummyNumber[3] = _page_num11[Page1];
                                            DummyNumber[4] = _page_num09[Page1];
                                            DummyNumber[5] = _page_num07[Page1];
                                            DummyNumber[6] = _page_num17[Page1];
                                            DummyNumber[7] = _page_num15[Page1];
                                            DummyNumber[8] = _page_num13[Page1];
                                            break;
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                            DummyNumber[0] = _page_num17[Page1];
                                            DummyNumber[1] = _page_num11[Page1];
                                            DummyNumber[2] = _page_num05[Page1];
                                            DummyNumber[3] = _page_num15[Page1];
                                            DummyNumber[4] = _page_num09[Page1];
                                            DummyNumber[5] = _page_num03[Page1];
                                            DummyNumber[6] = _page_num13[Page1];
                                            DummyNumber[7] = _page_num07[Page1];
                                            DummyNumber[8] = _page_num01[Page1];
                                            break;
                                        case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            // Rotated East_South: cell i gets _page_num(17 − 2i),
                                            // so cell 0 holds _page_num17 and cell 8 holds
                                            // _page_num01.
                                            DummyNumber[0] = _page_num17[Page1];
                                            DummyNumber[1] = _page_num15[Page1];
                                            DummyNumber[2] = _page_num13[Page1];
                                            DummyNumber[3] = _page_num11[Page1];
                                            DummyNumber[4] = _page_num09[Page1];
                                            DummyNumber[5] = _page_num07[Page1];
                                            DummyNumber[6] = _page_num05[Page1];
                                            DummyNumber[7] = _page_num03[Page1];
                                            DummyNumber[8] = _page_num01[Page1];
                                            break;
                                    }
                                }
                                break;
                        }
                        break;
                    // Type "7" ignores NupLayout and always uses the North_East orders of type
                    // "6". Unrotated, it runs left to right from the top left; rotated, it runs
                    // down each column from the top right. Template "0" uses _page_num01 to
                    // _page_num09, and Templates "1" and "2" use the odd labels up to _page_num17.
                    // This differs from type "6", where the odd labels belong to "2" and "3".
                    // Other templates leave the labels empty.
                    case "7":
                        switch (Get<string>("Templates"))
                        {
                            case "0":
                                //ページ番号
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    DummyNumber[0] = _page_num01[Page0];
                                    DummyNumber[1] = _page_num02[Page0];
                                    DummyNumber[2] = _page_num03[Page0];
                                    DummyNumber[3] = _page_num04[Page0];
                                    DummyNumber[4] = _page_num05[Page0];
                                    DummyNumber[5] = _page_num06[Page0];
                                    DummyNumber[6] = _page_num07[Page0];
                                    DummyNumber[7] = _page_num08[Page0];
                                    DummyNumber[8] = _page_num09[Page0];
                                }
                                else
                                {
                                    // Rotated, key Page1: the right column holds _page_num01 to
                                    // _page_num03 from the top, the middle column _page_num04 to
                                    // _page_num06 and the left column _page_num07 to _page_num09.
                                    DummyNumber[0] = _page_num07[Page1];
                                    DummyNumber[1] = _page_num04[Page1];
                                    DummyNumber[2] = _page_num01[Page1];
                                    DummyNumber[3] = _page_num08[Page1];
                                    DummyNumber[4] = _page_num05[Page1];
                                    DummyNumber[5] = _page_num02[Page1];
                                    DummyNumber[6] = _page_num09[Page1];
                                    DummyNumber[7] = _page_num06[Page1];
                                    DummyNumber[8] = _page_num03[Page1];
                                }
                                break;
                            case "1":
                            case "2":
                                //ページ番号
                                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    DummyNumber[0] = _page_num01[Page0];
                                    DummyNumber[1] = _page_num03[Page0];
                                    DummyNumber[2] = _page_num05[Page0];
                                    DummyNumber[3] = _page_num07[Page0];
                                    DummyNumber[4] = _page_num09[Page0];
                                    DummyNumber[5] = _page_num11[Page0];
                                    DummyNumber[6] = _page_num13[Page0];
                                    DummyNumber[7] = _page_num15[Page0];
                                    DummyNumber[8] = _page_num17[Page0];
                                }
                                else
                                {
                                    // Rotated odd labels follow the same column order: 01, 03, 05
                                    // in the right column, 07, 09, 11 in the middle and 13, 15, 17
                                    // on the left.
                                    DummyNumber[0] = _page_num13[Page1];
                                    DummyNumber[1] = _page_num07[Page1];
                                    DummyNumber[2] = _page_num01[Page1];
                                    DummyNumber[3] = _page_num15[Page1];
                                    DummyNumber[4] = _page_num09[Page1];
                                    DummyNumber[5] = _page_num03[Page1];
                                    DummyNumber[6] = _page_num17[Page1];
                                    DummyNumber[7] = _page_num11[Page1];
                                    DummyNumber[8] = _page_num05[Page1];
                                }
                                break;
                        }
                        break;
                    // Any other print type, including null, matches no case. The cells keep their
                    // orientation and position, the labels stay empty and the patch and job info
                    // stay at index 0.
                    default:
                        break;
                }
                //面付けプレビューノンパフォレーション終了（1行目）

                //面付けプレビュー表示用データセット
                for (int i = 0; i < 25; i++)
                {
                    // All 25 slots are copied, so entries 9 to 24 of the side-1 preview fields are
                    // reset to "" and 0 on every call. The side-2 fields are not touched on this
                    // path.
                    _Preview_Side1_Number[i] = DummyNumber[i];
                    _Preview_Side1_Page[i] = DummyPage[i];
                    _Preview_Side1_Page_Left[i] = DummyLeft[i];
                    _Preview_Side1_Page_Top[i] = DummyTop[i];
                }
                // Without this return, the side-1 buffers would run on into the side-2 code and
                // also overwrite the side-2 preview fields.
                return;
            }

            // Side 2 applies the ImpositionColorPatch and ImpositionJobInformation options for
            // every print type first, the reverse of side 1. The type "4" branch below can still
            // force both back to index 0.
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

            //面付けプレビューノンパフォレーション開始（2行目）
            switch (Get<string>("BindFoldPrintType"))
            {
                // Type "4" on side 2 depends on the template. Template "0" forces patch and job
                // info to index 0 and leaves the labels empty. Template "1" puts _page_num02 on
                // all cells at key Page0, or at Page3 when rotated. Template "2" does the same at
                // Page2, or at Page1 when rotated. Any other template keeps the option-based patch
                // and job info and leaves the labels empty.
                case "4":
                    switch (Get<string>("Templates"))
                    {
                        case "0":
                            // These overwrite the values chosen from the options just above, so
                            // for type "4" with template "0" the options have no effect on side 2.
                            _Preview_Side2_ColorPatch = _ColorPatch[0];
                            _Preview_Side2_JobInfo = _JobInfo[0];
                            break;
                        case "1":
                            //ページ番号
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                for (int j = 0; j < 9; j++)
                                {
                                    DummyNumber[j] = _page_num02[Page0];
                                }
                            }
                            else
                            {
                                for (int j = 0; j < 9; j++)
                                {
                                    // Side 2 reads the rotated label at Page3, where side 1 of the
                                    // same type used Page1.
                                    DummyNumber[j] = _page_num02[Page3];
                                }
                            }
                            break;
                        case "2":
                            //ページ番号
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                for (int j = 0; j < 9; j++)
                                {
                                    // Template "2" uses the other pair of keys, Page2 unrotated
                                    // and Page1 rotated, where template "1" used Page0 and Page3.
                                    DummyNumber[j] = _page_num02[Page2]; 
                                }
                            }
                            else
                            {
                                for (int j = 0; j < 9; j++)
                                {
                                    DummyNumber[j] = _page_num02[Page1];
                                }
                            }
                            break;
                    }
                    break;
                // Side-2 type "5" uses the same repetition scheme as side 1, with different
                // labels, and reads rotated labels at key Page3. Template "1" places _page_num02,
                // _page_num04 and _page_num05 in the left, middle and right columns. Rotated, the
                // top, middle and bottom rows get _page_num05, _page_num04 and _page_num02.
                // Template "3" does the same with _page_num02, _page_num03 and _page_num04. Other
                // templates leave the labels empty.
                case "5":
                    switch (Get<string>("Templates"))
                    {
                        case "1":
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                for (int j = 0; j < 3; j++)
                                {
                                    // Row j gets _page_num02, _page_num04 and _page_num05 from
                                    // left to right; j runs from 0 to 2, which fills cells 0 to 8.
                                    DummyNumber[j * 3] = _page_num02[Page0];
                                    DummyNumber[j * 3 + 1] = _page_num04[Page0];
                                    DummyNumber[j * 3 + 2] = _page_num05[Page0];
                                }
                            }
                            else
                            {
                                for (int j = 0; j < 3; j++)
                                {
                                    // Row 0 gets the label that sat in the right column when
                                    // unrotated. So the three labels run in reverse order from top
                                    // to bottom compared with their left-to-right order.
                                    DummyNumber[j] = _page_num05[Page3];
                                    DummyNumber[j + 3] = _page_num04[Page3];
                                    DummyNumber[j + 6] = _page_num02[Page3];
                                }
                            }
                            break;
                        case "3":
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                for (int j = 0; j < 3; j++)
                                {
                                    DummyNumber[j * 3] = _page_num02[Page0];
                                    DummyNumber[j * 3 + 1] = _page_num03[Page0];
                                    DummyNumber[j * 3 + 2] = _page_num04[Page0];
                                }
                            }
                            else
                            {
                                for (int j = 0; j < 3; j++)
                                {
                                    DummyNumber[j] = _page_num04[Page3];
                                    DummyNumber[j + 3] = _page_num03[Page3];
                                    DummyNumber[j + 6] = _page_num02[Page3];
                                }
                            }
                            break;
                    }
                    break;
                // Side-2 type "6" handles only Templates "1", "2" and "3"; template "0" and any
                // others leave the labels empty. Template "1" uses _page_num10 to _page_num18.
                // Templates "2" and "3" use the even labels _page_num02 to _page_num18 in
                // identical tables and differ only in keys: "2" reads Page0 unrotated and Page3
                // rotated, while "3" reads Page2 and Page1.
                case "6":
                    switch (Get<string>("Templates"))
                    {
                        case "1":
                            //ページ番号
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                // Template "1" unrotated uses the side-1 reading orders, starting
                                // from _page_num10. North_East goes row by row from the top left,
                                // East_North down each column from the left, South_East row by row
                                // from the top right and East_South down each column from the
                                // right. For instance, East_North puts _page_num11 in cell 3 and
                                // _page_num13 in cell 1.
                                switch ((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                {
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        DummyNumber[0] = _page_num10[Page0];
                                        DummyNumber[1] = _page_num11[Page0];
                                        DummyNumber[2] = _page_num12[Page0];
                                        DummyNumber[3] = _page_num13[Page0];
                                        DummyNumber[4] = _page_num14[Page0];
                                        DummyNumber[5] = _page_num15[Page0];
                                        DummyNumber[6] = _page_num16[Page0];
                                        DummyNumber[7] = _page_num17[Page0];
                                        DummyNumber[8] = _page_num18[Page0];
                                        break;
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                        DummyNumber[0] = _page_num10[Page0];
                                        DummyNumber[1] = _page_num13[Page0];
                                        DummyNumber[2] = _page_num16[Page0];
                                        DummyNumber[3] = _page_num11[Page0];
                                        DummyNumber[4] = _page_num14[Page0];
                                        DummyNumber[5] = _page_num17[Page0];
                                        DummyNumber[6] = _page_num12[Page0];
                                        DummyNumber[7] = _page_num15[Page0];
                                        DummyNumber[8] = _page_num18[Page0];
                                        break;
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        DummyNumber[0] = _page_num12[Page0];
                                        DummyNumber[1] = _page_num11[Page0];
                                        DummyNumber[2] = _page_num10[Page0];
                                        DummyNumber[3] = _page_num15[Page0];
                                        DummyNumber[4] = _page_num14[Page0];
                                        DummyNumber[5] = _page_num13[Page0];
                                        DummyNumber[6] = _page_num18[Page0];
                                        DummyNumber[7] = _page_num17[Page0];
                                        DummyNumber[8] = _page_num16[Page0];
                                        break;
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                        DummyNumber[0] = _page_num16[Page0];
                                        DummyNumber[1] = _page_num13[Page0];
                                        DummyNumber[2] = _page_num10[Page0];
                                        DummyNumber[3] = _page_num17[Page0];
                                        DummyNumber[4] = _page_num14[Page0];
                                        DummyNumber[5] = _page_num11[Page0];
                                        DummyNumber[6] = _page_num18[Page0];
                                        DummyNumber[7] = _page_num15[Page0];
                                        DummyNumber[8] = _page_num12[Page0];
                                        break;
                                }
                            }
                            else
                            {
                                // Template "1" rotated, key Page3. North_East runs up each column
                                // from the bottom left: cell 6 = _page_num10, cell 3 =
                                // _page_num11, cell 0 = _page_num12. East_North runs left to
                                // right, bottom row first. South_East runs down each column from
                                // the top left. East_South is plain row-major from the top left.
                                switch ((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                {
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        DummyNumber[0] = _page_num12[Page3];
                                        DummyNumber[1] = _page_num15[Page3];
                                        DummyNumber[2] = _page_num18[Page3];
                                        DummyNumber[3] = _page_num11[Page3];
                                        DummyNumber[4] = _page_num14[Page3];
                                        DummyNumber[5] = _page_num17[Page3];
                                        DummyNumber[6] = _page_num10[Page3];
                                        DummyNumber[7] = _page_num13[Page3];
                                        DummyNumber[8] = _page_num16[Page3];
                                        break;
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                        DummyNumber[0] = _page_num16[Page3];
                                        DummyNumber[1] = _page_num17[Page3];
                                        DummyNumber[2] = _page_num18[Page3];
                                        DummyNumber[3] = _page_num13[Page3];
                                        DummyNumber[4] = _page_num14[Page3];
                                        DummyNumber[5] = _page_num15[Page3];
                                        DummyNumber[6] = _page_num10[Page3];
                                        DummyNumber[7] = _page_num11[Page3];
                                        DummyNumber[8] = _page_num12[Page3];
                                        break;
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        DummyNumber[0] = _page_num10[Page3];
                                        DummyNumber[1] = _page_num13[Page3];
                                        DummyNumber[2] = _page_num16[Page3];
                                        DummyNumber[3] = _page_num11[Page3];
                                        DummyNumber[4] = _page_num14[Page3];
                                        DummyNumber[5] = _page_num17[Page3];
                                        DummyNumber[6] = _page_num12[Page3];
                                        DummyNumber[7] = _page_num15[Page3];
                                        DummyNumber[8] = _page_num18[Page3];
                                        break;
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                        // Rotated East_South: cell i gets _page_num(10 + i), so
                                        // cell 0 is _page_num10 and cell 8 is _page_num18.
                                        DummyNumber[0] = _page_num10[Page3];
                                        DummyNumber[1] = _page_num11[Page3];
                                        DummyNumber[2] = _page_num12[Page3];
                                        DummyNumber[3] = _page_num13[Page3];
                                        DummyNumber[4] = _page_num14[Page3];
                                        DummyNumber[5] = _page_num15[Page3];
                                        DummyNumber[6] = _page_num16[Page3];
                                        DummyNumber[7] = _page_num17[Page3];
                                        DummyNumber[8] = _page_num18[Page3];
                                        break;
                                }
                            }
                            break;
                        case "2":
                            //ページ番号
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                // Even labels unrotated, key Page0. Each order is the side-1 order
                                // of the layout with North and South exchanged. North_East here
                                // runs right to left from the top right (cell 2 = _page_num02,
                                // cell 0 = _page_num06). East_North runs down each column from the
                                // right, South_East is plain row-major and East_South runs down
                                // each column from the left.
                                switch ((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                {
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        DummyNumber[0] = _page_num06[Page0];
                                        DummyNumber[1] = _page_num04[Page0];
                                        DummyNumber[2] = _page_num02[Page0];
                                        DummyNumber[3] = _page_num12[Page0];
                                        DummyNumber[4] = _page_num10[Page0];
                                        DummyNumber[5] = _page_num08[Page0];
                                        DummyNumber[6] = _page_num18[Page0];
                                        DummyNumber[7] = _page_num16[Page0];
                                        DummyNumber[8] = _page_num14[Page0];
                                        break;
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                        DummyNumber[0] = _page_num14[Page0];
                                        DummyNumber[1] = _page_num08[Page0];
                                        DummyNumber[2] = _page_num02[Page0];
                                        DummyNumber[3] = _page_num16[Page0];
                                        DummyNumber[4] = _page_num10[Page0];
                                        DummyNumber[5] = _page_num04[Page0];
                                        DummyNumber[6] = _page_num18[Page0];
                                        DummyNumber[7] = _page_num12[Page0];
                                        DummyNumber[8] = _page_num06[Page0];
                                        break;
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        // Unrotated South_East: cell i gets the even label 2(i +
                                        // 1), from _page_num02 in cell 0 to _page_num18 in cell 8.
                                        DummyNumber[0] = _page_num02[Page0];
                                        DummyNumber[1] = _page_num04[Page0];
                                        DummyNumber[2] = _page_num06[Page0];
                                        DummyNumber[3] = _page_num08[Page0];
                                        DummyNumber[4] = _page_num10[Page0];
                                        DummyNumber[5] = _page_num12[Page0];
                                        DummyNumber[6] = _page_num14[Page0];
                                        DummyNumber[7] = _page_num16[Page0];
                                        DummyNumber[8] = _page_num18[Page0];
                                        break;
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                        DummyNumber[0] = _page_num02[Page0];
                                        DummyNumber[1] = _page_num08[Page0];
                                        DummyNumber[2] = _page_num14[Page0];
                                        DummyNumber[3] = _page_num04[Page0];
                                        DummyNumber[4] = _page_num10[Page0];
                                        DummyNumber[5] = _page_num16[Page0];
                                        DummyNumber[6] = _page_num06[Page0];
                                        DummyNumber[7] = _page_num12[Page0];
                                        DummyNumber[8] = _page_num18[Page0];
                                        break;
                                }
                            }
                            else
                            {
                                // Even labels rotated, key Page3, again with North and South
                                // exchanged against template "1". North_East runs down each column
                                // from the top left, and East_North is row-major. South_East runs
                                // up each column from the bottom left (cell 6 = _page_num02).
                                // East_South runs left to right along the bottom row first (cells
                                // 6, 7, 8 = _page_num02, 04, 06).
                                switch ((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                {
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        DummyNumber[0] = _page_num02[Page3];
                                        DummyNumber[1] = _page_num08[Page3];
                                        DummyNumber[2] = _page_num14[Page3];
                                        DummyNumber[3] = _page_num04[Page3];
                                        DummyNumber[4] = _page_num10[Page3];
                                        DummyNumber[5] = _page_num16[Page3];
                                        DummyNumber[6] = _page_num06[Page3];
                                        DummyNumber[7] = _page_num12[Page3];
                                        DummyNumber[8] = _page_num18[Page3];
                                        break;
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                        // Rotated East_North is also row-major: cell i gets
                                        // _page_num(2(i + 1)).
                                        DummyNumber[0] = _page_num02[Page3];
                                        DummyNumber[1] = _page_num04[Page3];
                                        DummyNumber[2] = _page_num06[Page3];
                                        DummyNumber[3] = _page_num08[Page3];
                                        DummyNumber[4] = _page_num10[Page3];
                                        DummyNumber[5] = _page_num12[Page3];
                                        DummyNumber[6] = _page_num14[Page3];
                                        DummyNumber[7] = _page_num16[Page3];
                                        DummyNumber[8] = _page_num18[Page3];
                                        break;
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        DummyNumber[0] = _page_num06[Page3];
                                        DummyNumber[1] = _page_num12[Page3];
                                        DummyNumber[2] = _page_num18[Page3];
                                        DummyNumber[3] = _page_num04[Page3];
                                        DummyNumber[4] = _page_num10[Page3];
                                        DummyNumber[5] = _page_num16[Page3];
                                        DummyNumber[6] = _page_num02[Page3];
                                        DummyNumber[7] = _page_num08[Page3];
                                        DummyNumber[8] = _page_num14[Page3];
                                        break;
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                        DummyNumber[0] = _page_num14[Page3];
                                        DummyNumber[1] = _page_num16[Page3];
                                        DummyNumber[2] = _page_num18[Page3];
                                        DummyNumber[3] = _page_num08[Page3];
                                        DummyNumber[4] = _page_num10[Page3];
                                        DummyNumber[5] = _page_num12[Page3];
                                        DummyNumber[6] = _page_num02[Page3];
                                        DummyNumber[7] = _page_num04[Page3];
                                        DummyNumber[8] = _page_num06[Page3];
                                        break;
                                }
                            }
                            break;
                        // Template "3" repeats the template "2" tables cell for cell. Only the
                        // keys change: Page2 instead of Page0 unrotated, and Page1 instead of
                        // Page3 rotated.
                        case "3":
                            //ページ番号
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                switch ((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                {
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        DummyNumber[0] = _page_num06[Page2];
                                        DummyNumber[1] = _page_num04[Page2];
                                        DummyNumber[2] = _page_num02[Page2];
                                        DummyNumber[3] = _page_num12[Page2];
                                        DummyNumber[4] = _page_num10[Page2];
                                        DummyNumber[5] = _page_num08[Page2];
                                        DummyNumber[6] = _page_num18[Page2];
                                        DummyNumber[7] = _page_num16[Page2];
                                        DummyNumber[8] = _page_num14[Page2];
                                        break;
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                        DummyNumber[0] = _page_num14[Page2];
                                        DummyNumber[1] = _page_num08[Page2];
                                        DummyNumber[2] = _page_num02[Page2];
                                        DummyNumber[3] = _page_num16[Page2];
                                        DummyNumber[4] = _page_num10[Page2];
                                        DummyNumber[5] = _page_num04[Page2];
                                        DummyNumber[6] = _page_num18[Page2];
                                        DummyNumber[7] = _page_num12[Page2];
                                        DummyNumber[8] = _page_num06[Page2];
                                        break;
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        DummyNumber[0] = _page_num02[Page2];
                                        DummyNumber[1] = _page_num04[Page2];
                                        DummyNumber[2] = _page_num06[Page2];
                                        DummyNumber[3] = _page_num08[Page2];
                                        DummyNumber[4] = _page_num10[Page2];
                                        DummyNumber[5] = _page_num12[Page2];
                                        DummyNumber[6] = _page_num14[Page2];
                                        DummyNumber[7] = _page_num16[Page2];
                                        DummyNumber[8] = _page_num18[Page2];
                                        break;
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                        DummyNumber[0] = _page_num02[Page2];
                                        DummyNumber[1] = _page_num08[Page2];
                                        DummyNumber[2] = _page_num14[Page2];
                                        DummyNumber[3] = _page_num04[Page2];
                                        DummyNumber[4] = _page_num10[Page2];
                                        DummyNumber[5] = _page_num16[Page2];
                                        DummyNumber[6] = _page_num06[Page2];
                                        DummyNumber[7] = _page_num12[Page2];
                                        DummyNumber[8] = _page_num18[Page2];
                                        break;
                                }
                            }
                            else
                            {
                                switch ((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                {
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        DummyNumber[0] = _page_num02[Page1];
                                        DummyNumber[1] = _page_num08[Page1];
                                        DummyNumber[2] = _page_num14[Page1];
                                        DummyNumber[3] = _page_num04[Page1];
                                        DummyNumber[4] = _page_num10[Page1];
                                        DummyNumber[5] = _page_num16[Page1];
                                        DummyNumber[6] = _page_num06[Page1];
                                        DummyNumber[7] = _page_num12[Page1];
                                        DummyNumber[8] = _page_num18[Page1];
                                        break;
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                        DummyNumber[0] = _page_num02[Page1];
                                        DummyNumber[1] = _page_num04[Page1];
                                        DummyNumber[2] = _page_num06[Page1];
                                        DummyNumber[3] = _page_num08[Page1];
                                        DummyNumber[4] = _page_num10[Page1];
                                        DummyNumber[5] = _page_num12[Page1];
                                        DummyNumber[6] = _page_num14[Page1];
                                        DummyNumber[7] = _page_num16[Page1];
                                        DummyNumber[8] = _page_num18[Page1];
                                        break;
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        DummyNumber[0] = _page_num06[Page1];
                                        DummyNumber[1] = _page_num12[Page1];
                                        DummyNumber[2] = _page_num18[Page1];
                                        DummyNumber[3] = _page_num04[Page1];
                                        DummyNumber[4] = _page_num10[Page1];
                                        DummyNumber[5] = _page_num16[Page1];
                                        DummyNumber[6] = _page_num02[Page1];
                                        DummyNumber[7] = _page_num08[Page1];
                                        DummyNumber[8] = _page_num14[Page1];
                                        break;
                                    case (uint)CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                        DummyNumber[0] = _page_num14[Page1];
                                        DummyNumber[1] = _page_num16[Page1];
                                        DummyNumber[2] = _page_num18[Page1];
                                        DummyNumber[3] = _page_num08[Page1];
                                        DummyNumber[4] = _page_num10[Page1];
                                        DummyNumber[5] = _page_num12[Page1];
                                        DummyNumber[6] = _page_num02[Page1];
                                        DummyNumber[7] = _page_num04[Page1];
                                        DummyNumber[8] = _page_num06[Page1];
                                        break;
                                }
                            }
                            break;
                    }
                    break;
                // Type "7" on side 2 ignores NupLayout and uses the even-label North_East tables
                // of type "6" template "2". Unrotated, labels run right to left from the top
                // right; rotated, they run down each column from the top left. Template "1" reads
                // keys Page0 and Page3, and template "2" reads keys Page2 and Page1. Template "0"
                // and any others leave the labels empty.
                case "7":
                    switch (Get<string>("Templates"))
                    {
                        case "1":
                            //ページ番号
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                DummyNumber[0] = _page_num06[Page0];
                                DummyNumber[1] = _page_num04[Page0];
                                DummyNumber[2] = _page_num02[Page0];
                                DummyNumber[3] = _page_num12[Page0];
                                DummyNumber[4] = _page_num10[Page0];
                                DummyNumber[5] = _page_num08[Page0];
                                DummyNumber[6] = _page_num18[Page0];
                                DummyNumber[7] = _page_num16[Page0];
                                DummyNumber[8] = _page_num14[Page0];
                            }
                            else
                            {
                                // Rotated, key Page3: the left column holds 02, 04, 06 from the
                                // top, the middle 08, 10, 12 and the right 14, 16, 18.
                                DummyNumber[0] = _page_num02[Page3];
                                DummyNumber[1] = _page_num08[Page3];
                                DummyNumber[2] = _page_num14[Page3];
                                DummyNumber[3] = _page_num04[Page3];
                                DummyNumber[4] = _page_num10[Page3];
                                DummyNumber[5] = _page_num16[Page3];
                                DummyNumber[6] = _page_num06[Page3];
                                DummyNumber[7] = _page_num12[Page3];
                                DummyNumber[8] = _page_num18[Page3];
                            }
                            break;
                        case "2":
                            //ページ番号
                            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                // These are the same cells as template "1", read at key Page2
                                // unrotated; the rotated table below uses key Page1.
                                DummyNumber[0] = _page_num06[Page2];
                                DummyNumber[1] = _page_num04[Page2];
                                DummyNumber[2] = _page_num02[Page2];
                                DummyNumber[3] = _page_num12[Page2];
                                DummyNumber[4] = _page_num10[Page2];
                                DummyNumber[5] = _page_num08[Page2];
                                DummyNumber[6] = _page_num18[Page2];
                                DummyNumber[7] = _page_num16[Page2];
                                DummyNumber[8] = _page_num14[Page2];
                            }
                            else
                            {
                                DummyNumber[0] = _page_num02[Page1];
                                DummyNumber[1] = _page_num08[Page1];
                                DummyNumber[2] = _page_num14[Page1];
                                DummyNumber[3] = _page_num04[Page1];
                                DummyNumber[4] = _page_num10[Page1];
                                DummyNumber[5] = _page_num16[Page1];
                                DummyNumber[6] = _page_num06[Page1];
                                DummyNumber[7] = _page_num12[Page1];
                                DummyNumber[8] = _page_num18[Page1];
                            }
                            break;
                    }
                    break;
                // Unmatched print types leave all labels empty but keep the patch and job info
                // taken from the options. On side 1, by contrast, they stay at index 0.
                default:
                    break;

            }
            //面付けプレビューノンパフォレーション終了（2行目）

            //面付けプレビュー表示用データセット
            for (int i = 0; i < 25; i++)
            {
                // All 25 slots go to the side-2 preview fields, so entries 9 to 24 are reset to ""
                // and 0. The side-1 fields keep whatever an earlier side-1 call stored.
                _Preview_Side2_Number[i] = DummyNumber[i];
                _Preview_Side2_Page[i] = DummyPage[i];
                _Preview_Side2_Page_Left[i] = DummyLeft[i];
                _Preview_Side2_Page_Top[i] = DummyTop[i];
            }
        }
    }
    #endregion ImpositionPropsModel
}
