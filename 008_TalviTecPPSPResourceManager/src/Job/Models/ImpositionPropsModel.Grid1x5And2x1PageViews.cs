/*
 * Fills the preview arrays that a print imposition dialog shows for two bind-and-fold layouts: a
 * grid one slot wide and five tall, and a grid two slots wide and one tall. Each method records
 * its grid size in _SheetNum_X and _SheetNum_Y and passes it to the mark, back mark and signature
 * setters. It then builds local arrays of page image, orientation and position for up to 25 slots,
 * choosing pages from the fold or binding type, template, rotation and N-up layout settings. The
 * last step copies those arrays into either the front (side 1) or back (side 2) preview fields.
 */
using System;
using System.Windows;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        //********  プレビュー画面表示用変数の設定（製本折指定 1 x 5）  ********
        private void PageView_1x5(int nSide)
        {
            // Scratch arrays sized 25, matching the preview field arrays they are copied into at
            // the end. Only the first five slots are ever filled here; the rest stay empty so the
            // final copy clears anything left by a larger layout.
            string[] _page = new string[25];
            string[] _page_Orient = new string[25];
            double[] _page_Left = new double[25];
            double[] _page_Top = new double[25];
            string strOrient = "";


            // The four rotation values index the _page_numNN arrays, so each of those arrays must
            // hold an entry at 0, 90, 180 and 270. A slot reads, for example,
            // _page_num03[PortraitReverse], which is _page_num03[90].
            int i;
            int Portrait = 0;
            int PortraitReverse = 90;
            int LandscapeReverse = 180;
            int Landscape = 270;

            // Grid size for this layout. These shared fields are set before any of the mark
            // setters below, which all receive them as the grid dimensions.
            _SheetNum_X = 1;
            _SheetNum_Y = 5;

            // Every slot starts blank with position 0,0. Slots that no branch fills keep these
            // values, and those values are then copied into the preview.
            for (i = 0; i < 25; i++)
            {
                _page[i] = "";
                _page_Orient[i] = "";
                _page_Left[i] = 0;
                _page_Top[i] = 0;
            }

            // ********  頁面の向きを変更（向き無し:0 ／ 幅狭:90 ／ 幅広:270）　　********
            if (this.Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection")
                == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                // The choice between _page_orient[0] and [1] works as an exclusive-or. Short edge
                // bind with same-direction rotation gives entry 0, and short edge bind with any
                // other rotation gives entry 1. Every other bind direction flips this: same
                // direction gives entry 1 and anything else gives entry 0.
                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    strOrient = _page_orient[0];
                }
                else
                {
                    strOrient = _page_orient[1];
                }
            }
            else
            {
                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    strOrient = _page_orient[1];
                }
                else
                {
                    strOrient = _page_orient[0];
                }
            }

            // All five slots share one orientation and are placed in a vertical column. Left is
            // fixed at 109 and top steps by 40 from 29, so the tops are 29, 69, 109, 149 and 189.
            for (i = 0; i < 5; i++)
            {
                _page_Orient[i] = strOrient;
                _page_Left[i] = 109;
                _page_Top[i] = 29 + (i * 40);
            }

            //********  プレビューﾏｰｸの表示  ********
            this.SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);

            //********  バックマークの表示  ********
            if (this.Get<bool>("BackMark") == false)
            {
                // Passing a zero grid instead of the sheet's grid when the BackMark setting is
                // false. In this layout only that setting decides which grid is passed.
                this.SetBackMark(0, 0);
            }
            else
            {
                this.SetBackMark(_SheetNum_X, _SheetNum_Y);
            }

            //********  署名の表示  ********
            if (this.Get<bool>("BackSignature") == false)
            {
                this.SetBackSignature(0, 0);
            }
            else
            {
                // Same pattern as the back mark: the real 1 by 5 grid is passed only when
                // BackSignature is true, otherwise 0 by 0.
                this.SetBackSignature(_SheetNum_X, _SheetNum_Y);
            }

            // Any nSide other than 1 takes the back-side branch, so 2, 0 or a negative value all
            // fill the side 2 fields.
            if (nSide == 1)
            {
                // Defaults for the front: entry 0 of the color patch and job info arrays. Only the
                // custom fold with template "0" below can switch the front to entry 1.
                this._Preview_Side1_ColorPatch = this._ColorPatch[0];
                this._Preview_Side1_JobInfo = this._JobInfo[0];

                switch (this.Get<string>("BindFoldPrintType"))
                {
                    case "4": //カスタム折
                        // Only template "0" applies the ImpositionColorPatch and
                        // ImpositionJobInformation settings to the front. Every other template of
                        // this fold type forces entry 0 of both in the else branch.
                        if (this.Get<String>("Templates").Equals("0")) //♯1
                        {
                            if (this.Get<bool>("ImpositionColorPatch"))
                            {
                                this._Preview_Side1_ColorPatch = this._ColorPatch[1];
                            }
                            else
                            {
                                this._Preview_Side1_ColorPatch = this._ColorPatch[0];
                            }

                            if (this.Get<bool>("ImpositionJobInformation"))
                            {
                                this._Preview_Side1_JobInfo = this._JobInfo[1];
                            }
                            else
                            {
                                this._Preview_Side1_JobInfo = this._JobInfo[0];
                            }

                            if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                // In the custom fold all five slots show the same page 1 image.
                                // They differ only by rotation: Portrait (index 0) when the finish
                                // rotates in the same direction, PortraitReverse (index 90)
                                // otherwise.
                                for (i = 0; i < 5; i++)
                                {
                                    _page[i] = this._page_num01[Portrait];
                                }
                            }
                            else
                            {
                                for (i = 0; i < 5; i++)
                                {
                                    _page[i] = this._page_num01[PortraitReverse];
                                }
                            }

                        }
                        else //♯1-1でのプレビュー
                        {
                            // Both fields were already set to entry 0 above. They are written
                            // again here, so this branch shows entry 0 whatever the two flags say.
                            this._Preview_Side1_ColorPatch = this._ColorPatch[0];
                            this._Preview_Side1_JobInfo = this._JobInfo[0];
                            if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                for (i = 0; i < 5; i++)
                                {
                                    _page[i] = this._page_num01[Portrait];
                                }
                            }
                            else
                            {
                                for (i = 0; i < 5; i++)
                                {
                                    _page[i] = this._page_num01[PortraitReverse];
                                }
                            }
                        }
                        break;

                    case "6": //無線綴じ
                        // In perfect binding the template decides how many pages share the sheet.
                        // Templates "0" and "1" put five consecutive pages on the front, while "2"
                        // and "3" put the odd pages 1 to 9 there.
                        switch (this.Get<String>("Templates"))
                        {
                            case "0":
                            case "1": //♯1-1
                                //Page1でのプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Same-direction finish fills the slots top to bottom in
                                    // reading order: slot 0 gets page 1 and slot 4 gets page 5,
                                    // all at index Portrait.
                                    _page[0] = this._page_num01[Portrait];
                                    _page[1] = this._page_num02[Portrait];
                                    _page[2] = this._page_num03[Portrait];
                                    _page[3] = this._page_num04[Portrait];
                                    _page[4] = this._page_num05[Portrait];
                                }
                                else
                                {
                                    // With rotation, the NupLayout setting decides the page order.
                                    // Portrait layouts keep pages 1 to 5 top to bottom, and
                                    // landscape layouts reverse it so page 5 is on top. Any other
                                    // layout value hits the default case and leaves the five slots
                                    // empty.
                                    switch (this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            _page[0] = this._page_num01[PortraitReverse];
                                            _page[1] = this._page_num02[PortraitReverse];
                                            _page[2] = this._page_num03[PortraitReverse];
                                            _page[3] = this._page_num04[PortraitReverse];
                                            _page[4] = this._page_num05[PortraitReverse];
                                            break;

                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            // Reversed column: slot i gets page 5 - i, so slot 0
                                            // shows page 5 and slot 4 shows page 1, all at
                                            // PortraitReverse.
                                            _page[0] = this._page_num05[PortraitReverse];
                                            _page[1] = this._page_num04[PortraitReverse];
                                            _page[2] = this._page_num03[PortraitReverse];
                                            _page[3] = this._page_num02[PortraitReverse];
                                            _page[4] = this._page_num01[PortraitReverse];
                                            break;

                                        default:
                                            break;
                                    }

                                }
                                break;

                            case "2": //♯2-1
                            case "3": //♯3-1
                                //Page1でのプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Templates "2" and "3" put only the odd pages on the front,
                                    // so slot i gets page 2i + 1. For example, slot 2 gets page 5
                                    // and slot 4 gets page 9.
                                    _page[0] = this._page_num01[Portrait];
                                    _page[1] = this._page_num03[Portrait];
                                    _page[2] = this._page_num05[Portrait];
                                    _page[3] = this._page_num07[Portrait];
                                    _page[4] = this._page_num09[Portrait];
                                }
                                else
                                {
                                    switch (this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            _page[0] = this._page_num01[PortraitReverse];
                                            _page[1] = this._page_num03[PortraitReverse];
                                            _page[2] = this._page_num05[PortraitReverse];
                                            _page[3] = this._page_num07[PortraitReverse];
                                            _page[4] = this._page_num09[PortraitReverse];
                                            break;

                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            // Landscape layouts reverse the odd-page column: slot
                                            // 0 shows page 9 and slot 4 shows page 1.
                                            _page[0] = this._page_num09[PortraitReverse];
                                            _page[1] = this._page_num07[PortraitReverse];
                                            _page[2] = this._page_num05[PortraitReverse];
                                            _page[3] = this._page_num03[PortraitReverse];
                                            _page[4] = this._page_num01[PortraitReverse];
                                            break;

                                        default:
                                            break;
                                    }

                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    // Saddle stitch does not read NupLayout. Rotation alone switches the index
                    // between Portrait and PortraitReverse, and the page order stays top to bottom
                    // in both cases.
                    case "7": //腔綴じ
                        switch (this.Get<String>("Templates"))
                        {
                            // Template "0" places pages 1 to 5 consecutively, the same set that
                            // perfect binding templates "0" and "1" use.
                            case "0": //♯1
                                //Page1でのプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    _page[0] = this._page_num01[Portrait];
                                    _page[1] = this._page_num02[Portrait];
                                    _page[2] = this._page_num03[Portrait];
                                    _page[3] = this._page_num04[Portrait];
                                    _page[4] = this._page_num05[Portrait];
                                }
                                else
                                {
                                    _page[0] = this._page_num01[PortraitReverse];
                                    _page[1] = this._page_num02[PortraitReverse];
                                    _page[2] = this._page_num03[PortraitReverse];
                                    _page[3] = this._page_num04[PortraitReverse];
                                    _page[4] = this._page_num05[PortraitReverse];
                                }
                                break;

                            // Templates "1" and "2" share the odd-page front (1, 3, 5, 7, 9). They
                            // differ only on the back side, where they use different rotation
                            // indices.
                            case "1": //♯1とスライド
                            case "2": //♯2とスライド

                                //Page1でのプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    _page[0] = this._page_num01[Portrait];
                                    _page[1] = this._page_num03[Portrait];
                                    _page[2] = this._page_num05[Portrait];
                                    _page[3] = this._page_num07[Portrait];
                                    _page[4] = this._page_num09[Portrait];
                                }
                                else
                                {
                                    _page[0] = this._page_num01[PortraitReverse];
                                    _page[1] = this._page_num03[PortraitReverse];
                                    _page[2] = this._page_num05[PortraitReverse];
                                    _page[3] = this._page_num07[PortraitReverse];
                                    _page[4] = this._page_num09[PortraitReverse];
                                }
                                break;

                            default:
                                break;
                        }
                        break;
                    default:
                        break;

                }
                // Copies all 25 slots into the front preview fields, including the empty ones.
                // This way slots beyond the fifth are reset rather than left holding values from a
                // previous call.
                for (i = 0; i < 25; i++)
                {
                    this._Preview_Side1_Number[i] = _page[i];
                    this._Preview_Side1_Page[i] = _page_Orient[i];
                    this._Preview_Side1_Page_Left[i] = _page_Left[i];
                    this._Preview_Side1_Page_Top[i] = _page_Top[i];

                }

            }
            else
            {
                // On the back the color patch and job info flags are applied first for every fold
                // type. The custom fold with template "0" below then overrides both to entry 0, so
                // this order must be kept.
                if (this.Get<bool>("ImpositionColorPatch"))
                {
                    this._Preview_Side2_ColorPatch = this._ColorPatch[1];
                }
                else
                {
                    this._Preview_Side2_ColorPatch = this._ColorPatch[0];
                }

                if (this.Get<bool>("ImpositionJobInformation"))
                {
                    this._Preview_Side2_JobInfo = this._JobInfo[1];
                }
                else
                {
                    this._Preview_Side2_JobInfo = this._JobInfo[0];
                }

                switch (this.Get<string>("BindFoldPrintType"))
                {
                    case "4": //カスタム折
                        // Custom fold on the back shows the same page 2 image in all five slots.
                        // The template and rotation pick the rotation index.
                        switch (this.Get<String>("Templates"))
                        {
                            // Template "0" only resets the color patch and job info. No page image
                            // is assigned, so the five slots keep an empty image but still get the
                            // orientation and column positions set above.
                            case "0": //♯1
                                this._Preview_Side2_ColorPatch = this._ColorPatch[0];
                                this._Preview_Side2_JobInfo = this._JobInfo[0];
                                break;

                            case "1": //♯1-1
                                //Page2,4,6,8,10でのプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "1" uses Portrait (index 0) for a same-direction
                                    // finish and Landscape (index 270) otherwise. On the front the
                                    // same template used PortraitReverse instead.
                                    for (i = 0; i < 5; i++)
                                    {
                                        _page[i] = this._page_num02[Portrait];
                                    }
                                }
                                else
                                {
                                    for (i = 0; i < 5; i++)
                                    {
                                        _page[i] = this._page_num02[Landscape];
                                    }
                                }
                                break;

                            case "2": //♯2-1

                                //Page2,4,6,8,10でのプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "2" uses LandscapeReverse (index 180) for a
                                    // same-direction finish and PortraitReverse (index 90)
                                    // otherwise, which is the reverse of the template "1" pairing.
                                    for (i = 0; i < 5; i++)
                                    {
                                        _page[i] = this._page_num02[LandscapeReverse];
                                    }
                                }
                                else
                                {
                                    for (i = 0; i < 5; i++)
                                    {
                                        _page[i] = this._page_num02[PortraitReverse];
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        break;

                    case "6": //無線綴じ
                        // On the back of a perfect binding only templates "1", "2" and "3" assign
                        // pages. Template "0", which shares a case with "1" on the front, falls to
                        // default here and leaves the back slots empty.
                        switch (this.Get<String>("Templates"))
                        {
                            case "1": //♯1-1

                                //Page6のプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "1" continues from the front's pages 1 to 5 with
                                    // pages 6 to 10, in order top to bottom, at Portrait.
                                    _page[0] = this._page_num06[Portrait];
                                    _page[1] = this._page_num07[Portrait];
                                    _page[2] = this._page_num08[Portrait];
                                    _page[3] = this._page_num09[Portrait];
                                    _page[4] = this._page_num10[Portrait];
                                }
                                else
                                {
                                    // This switch has no default case. A NupLayout outside the
                                    // four listed values simply assigns no pages, which matches
                                    // the default-break cases elsewhere.
                                    switch (this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            // Portrait layouts reverse the back column relative to
                                            // the front: slot 0 shows page 10 and slot 4 shows
                                            // page 6, all at index Landscape (270). The front used
                                            // the straight order for portrait layouts.
                                            _page[0] = this._page_num10[Landscape];
                                            _page[1] = this._page_num09[Landscape];
                                            _page[2] = this._page_num08[Landscape];
                                            _page[3] = this._page_num07[Landscape];
                                            _page[4] = this._page_num06[Landscape];
                                            break;

                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            // Landscape layouts run pages 6 to 10 top to bottom on
                                            // the back, which is the mirror of the front, where
                                            // landscape reversed the order.
                                            _page[0] = this._page_num06[Landscape];
                                            _page[1] = this._page_num07[Landscape];
                                            _page[2] = this._page_num08[Landscape];
                                            _page[3] = this._page_num09[Landscape];
                                            _page[4] = this._page_num10[Landscape];
                                            break;
                                    }
                                }
                                break;

                            case "2": //♯2-1

                                //Page2のプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Templates "2" and "3" put the even pages on the back, so
                                    // slot i gets page 2i + 2. Slot 0 shows page 2 and slot 4
                                    // shows page 10.
                                    _page[0] = this._page_num02[Portrait];
                                    _page[1] = this._page_num04[Portrait];
                                    _page[2] = this._page_num06[Portrait];
                                    _page[3] = this._page_num08[Portrait];
                                    _page[4] = this._page_num10[Portrait];
                                }
                                else
                                {
                                    switch (this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            _page[0] = this._page_num02[Landscape];
                                            _page[1] = this._page_num04[Landscape];
                                            _page[2] = this._page_num06[Landscape];
                                            _page[3] = this._page_num08[Landscape];
                                            _page[4] = this._page_num10[Landscape];
                                            break;

                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            // Landscape layouts reverse the even pages: slot 0
                                            // shows page 10 and slot 4 shows page 2.
                                            _page[0] = this._page_num10[Landscape];
                                            _page[1] = this._page_num08[Landscape];
                                            _page[2] = this._page_num06[Landscape];
                                            _page[3] = this._page_num04[Landscape];
                                            _page[4] = this._page_num02[Landscape];
                                            break;

                                        default:
                                            break;
                                    }
                                }
                                break;

                            case "3": //♯3-1

                                //Page2のプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "3" differs from "2" only in rotation index:
                                    // LandscapeReverse (180) when the finish is the same direction
                                    // and PortraitReverse (90) when rotated, instead of Portrait
                                    // and Landscape.
                                    _page[0] = this._page_num02[LandscapeReverse];
                                    _page[1] = this._page_num04[LandscapeReverse];
                                    _page[2] = this._page_num06[LandscapeReverse];
                                    _page[3] = this._page_num08[LandscapeReverse];
                                    _page[4] = this._page_num10[LandscapeReverse];
                                }
                                else
                                {
                                    switch (this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            _page[0] = this._page_num02[PortraitReverse];
                                            _page[1] = this._page_num04[PortraitReverse];
                                            _page[2] = this._page_num06[PortraitReverse];
                                            _page[3] = this._page_num08[PortraitReverse];
                                            _page[4] = this._page_num10[PortraitReverse];
                                            break;

                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            // Landscape layouts reverse the order again, with page
                                            // 10 at the top and page 2 at the bottom, all at
                                            // PortraitReverse.
                                            _page[0] = this._page_num10[PortraitReverse];
                                            _page[1] = this._page_num08[PortraitReverse];
                                            _page[2] = this._page_num06[PortraitReverse];
                                            _page[3] = this._page_num04[PortraitReverse];
                                            _page[4] = this._page_num02[PortraitReverse];
                                            break;

                                        default:
                                            break;
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    // Saddle stitch on the back fills only templates "1" and "2", each with the
                    // even pages 2 to 10 top to bottom. Template "0" has no case and falls to
                    // default with empty slots.
                    case "7": //腔綴じ
                        switch (this.Get<String>("Templates"))
                        {
                            case "1": //♯1とスライド

                                //Page2のプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "1" uses Portrait for a same-direction finish and
                                    // Landscape when rotated, and the page order never changes.
                                    _page[0] = this._page_num02[Portrait];
                                    _page[1] = this._page_num04[Portrait];
                                    _page[2] = this._page_num06[Portrait];
                                    _page[3] = this._page_num08[Portrait];
                                    _page[4] = this._page_num10[Portrait];
                                }
                                else
                                {
                                    _page[0] = this._page_num02[Landscape];
                                    _page[1] = this._page_num04[Landscape];
                                    _page[2] = this._page_num06[Landscape];
                                    _page[3] = this._page_num08[Landscape];
                                    _page[4] = this._page_num10[Landscape];
                                }
                                break;

                            case "2": //♯2とスライド

                                //Page2のプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "2" uses LandscapeReverse for a same-direction
                                    // finish and PortraitReverse when rotated. This is the same
                                    // pairing as perfect binding template "3".
                                    _page[0] = this._page_num02[LandscapeReverse];
                                    _page[1] = this._page_num04[LandscapeReverse];
                                    _page[2] = this._page_num06[LandscapeReverse];
                                    _page[3] = this._page_num08[LandscapeReverse];
                                    _page[4] = this._page_num10[LandscapeReverse];
                                }
                                else
                                {
                                    _page[0] = this._page_num02[PortraitReverse];
                                    _page[1] = this._page_num04[PortraitReverse];
                                    _page[2] = this._page_num06[PortraitReverse];
                                    _page[3] = this._page_num08[PortraitReverse];
                                    _page[4] = this._page_num10[PortraitReverse];
                                }
                                break;

                            default:
                                break;
                        }
                        break;
                    default:
                        break;

                }

                // Copies all 25 slots into the back preview fields. The front fields are left
                // untouched, so each side must be filled by its own call with the matching nSide.
                for (i = 0; i < 25; i++)
                {
                    this._Preview_Side2_Number[i] = _page[i];
                    this._Preview_Side2_Page[i] = _page_Orient[i];
                    this._Preview_Side2_Page_Left[i] = _page_Left[i];
                    this._Preview_Side2_Page_Top[i] = _page_Top[i];

                }

            }

        }

        //********  プレビュー画面表示用変数の設定（製本折指定 2 x 1）  ********
        private void PageView_2x1(int nSide)
        {
            // Same scratch arrays as the 1 by 5 method, sized 25. Here only slots 0 and 1 are ever
            // filled.
            string[] _page = new string[25];
            string[] _page_Orient = new string[25];
            double[] _page_Left = new double[25];
            double[] _page_Top = new double[25];
            string strOrient = "";


            // The rotation values double as indexes into the _page_numNN arrays, exactly as in
            // PageView_1x5.
            int i;
            int Portrait = 0;
            int PortraitReverse = 90;
            int LandscapeReverse = 180;
            int Landscape = 270;

            // Grid two slots wide and one tall. These fields are set before the mark setters,
            // which receive them as the grid dimensions.
            _SheetNum_X = 2;
            _SheetNum_Y = 1;

            // Every slot starts blank so that unfilled slots are cleared when the arrays are
            // copied into the preview.
            for (i = 0; i < 25; i++)
            {
                _page[i] = "";
                _page_Orient[i] = "";
                _page_Left[i] = 0;
                _page_Top[i] = 0;
            }

            // ********  頁面の向きを変更（向き無し:0 ／ 幅狭:90 ／ 幅広:270）　　********
            if (this.Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection")
                == CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                // Same exclusive-or orientation choice as the 1 by 5 layout. Short edge bind with
                // same-direction rotation gives _page_orient[0], and each change of one condition
                // flips it to [1].
                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    strOrient = _page_orient[0];
                }
                else
                {
                    strOrient = _page_orient[1];
                }
            }
            else
            {
                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                   == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                {
                    strOrient = _page_orient[1];
                }
                else
                {
                    strOrient = _page_orient[0];
                }
            }

            // The two slots sit side by side in one row. Top is fixed at 109 and left steps by 40
            // from 89, so slot 0 is at 89 and slot 1 at 129.
            for (i = 0; i < 2; i++)
            {
                _page_Orient[i] = strOrient;
                _page_Left[i] = 89 + (i * 40);
                _page_Top[i] = 109;
            }

            //********  プレビューﾏｰｸの表示  ********
            this.SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);

            //********  バックマークの表示  ********
            if (this.Get<bool>("BackMark") == false || this._IsEnable_Back_Mark == false)
            {
                // In this layout the real grid reaches SetBackMark only when the BackMark setting
                // is true and _IsEnable_Back_Mark is also true. Otherwise a 0 by 0 grid is passed.
                this.SetBackMark(0, 0);
            }
            else
            {
                this.SetBackMark(_SheetNum_X, _SheetNum_Y);
            }

            //********  署名の表示  ********
            if (this.Get<bool>("BackSignature") == false || this._IsEnable_Back_Signature == false)
            {
                // As with the back mark, both BackSignature and _IsEnable_Back_Signature must be
                // true for the 2 by 1 grid to be passed.
                this.SetBackSignature(0, 0);
            }
            else
            {
                this.SetBackSignature(_SheetNum_X, _SheetNum_Y);
            }

            // nSide equal to 1 fills the front fields. Every other value fills the back fields.
            if (nSide == 1)
            {
                // Front defaults are entry 0 for both the color patch and job info. Only the
                // custom fold with template "0" can change them.
                this._Preview_Side1_ColorPatch = this._ColorPatch[0];
                this._Preview_Side1_JobInfo = this._JobInfo[0];

                // This layout also handles fold types "0" to "3", which the 1 by 5 layout has no
                // case for. Type "0" is grouped with "2", and type "1" is grouped with "3".
                switch (this.Get<string>("BindFoldPrintType"))
                {
                    case "0": //外3折
                    case "2":
                        // The loop alternates pages by slot parity: even slot 0 gets page 4 and
                        // odd slot 1 gets page 1. So the front reads page 4 on the left and page 1
                        // on the right, both at Portrait.
                        for (i = 0; i < 2; i++)
                        {
                            if ((i % 2) == 0)
                            {
                                _page[i] = this._page_num04[Portrait];
                            }
                            else
                            {
                                _page[i] = this._page_num01[Portrait];
                            }
                        }
                        break;

                    case "1": //内3折
                    case "3":
                        for (i = 0; i < 2; i++)
                        {
                            if ((i % 2) == 0)
                            {
                                // Types "1" and "3" use the same page 4 then page 1 arrangement as
                                // types "0" and "2", but at LandscapeReverse (index 180) instead
                                // of Portrait.
                                _page[i] = this._page_num04[LandscapeReverse];
                            }
                            else
                            {
                                _page[i] = this._page_num01[LandscapeReverse];
                            }
                        }
                        break;

                    case "4": //カスタム折
                        // Template "0" applies the two display flags to the front. Every other
                        // template forces entry 0 for both and shows page 1 in both slots.
                        if (this.Get<String>("Templates").Equals("0")) //♯1
                        {
                            if (this.Get<bool>("ImpositionColorPatch"))
                            {
                                this._Preview_Side1_ColorPatch = this._ColorPatch[1];
                            }
                            else
                            {
                                this._Preview_Side1_ColorPatch = this._ColorPatch[0];
                            }

                            if (this.Get<bool>("ImpositionJobInformation"))
                            {
                                this._Preview_Side1_JobInfo = this._JobInfo[1];
                            }
                            else
                            {
                                this._Preview_Side1_JobInfo = this._JobInfo[0];
                            }

                            if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                // Both slots show page 1, at Portrait when the finish rotates in
                                // the same direction and at PortraitReverse (90) otherwise.
                                for (i = 0; i < 2; i++)
                                {
                                    _page[i] = this._page_num01[Portrait];
                                }
                            }
                            else
                            {
                                for (i = 0; i < 2; i++)
                                {
                                    _page[i] = this._page_num01[PortraitReverse];
                                }
                            }

                        }
                        else //♯1-1でのプレビュー
                        {
                            // These reassign entry 0, which was already set above, so the else
                            // branch ignores both display flags.
                            this._Preview_Side1_ColorPatch = this._ColorPatch[0];
                            this._Preview_Side1_JobInfo = this._JobInfo[0];
                            if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                            {
                                for (i = 0; i < 2; i++)
                                {
                                    _page[i] = this._page_num01[Portrait];
                                }
                            }
                            else
                            {
                                for (i = 0; i < 2; i++)
                                {
                                    _page[i] = this._page_num01[PortraitReverse];
                                }
                            }
                        }
                        break;

                    case "6": //無線綴じ
                        // In perfect binding, rotation chooses a fixed order for the two slots.
                        // Without rotation, NupLayout chooses it.
                        switch (this.Get<String>("Templates"))
                        {
                            case "0":
                            case "1": //♯1-1

                                //Page1でのプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Portrait layouts put page 1 on the left and page 2 on the
                                    // right, and landscape layouts swap them. Any other layout
                                    // value leaves both slots empty.
                                    switch (this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            _page[0] = this._page_num01[Portrait];
                                            _page[1] = this._page_num02[Portrait];
                                            break;

                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            _page[0] = this._page_num02[Portrait];
                                            _page[1] = this._page_num01[Portrait];
                                            break;

                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // Rotated finishes always show page 2 then page 1 at
                                    // PortraitReverse, whatever the N-up layout.
                                    _page[0] = this._page_num02[PortraitReverse];
                                    _page[1] = this._page_num01[PortraitReverse];
                                }
                                break;

                            case "2": //♯2-1
                            case "3": //♯3-1

                                //Page1でのプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Templates "2" and "3" pair pages 1 and 3 on the front: 1
                                    // then 3 for portrait layouts, and 3 then 1 for landscape
                                    // layouts.
                                    switch (this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            _page[0] = this._page_num01[Portrait];
                                            _page[1] = this._page_num03[Portrait];
                                            break;

                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            _page[0] = this._page_num03[Portrait];
                                            _page[1] = this._page_num01[Portrait];
                                            break;

                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // When rotated, the order is fixed at page 3 then page 1
                                    // regardless of layout.
                                    _page[0] = this._page_num03[PortraitReverse];
                                    _page[1] = this._page_num01[PortraitReverse];
                                }
                                break;

                            default:
                                break;
                        }
                        break;
                    case "7": //腔綴じ
                        // Saddle stitch here works like perfect binding, but a same-direction
                        // finish keeps one order instead of asking NupLayout.
                        switch (this.Get<String>("Templates"))
                        {
                            case "0": //♯1

                                //Page1でのプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "0": pages 1 and 2 left to right when not rotated,
                                    // and swapped to 2 and 1 at PortraitReverse when rotated.
                                    _page[0] = this._page_num01[Portrait];
                                    _page[1] = this._page_num02[Portrait];
                                }
                                else
                                {
                                    _page[0] = this._page_num02[PortraitReverse];
                                    _page[1] = this._page_num01[PortraitReverse];
                                }
                                break;

                            case "1": //♯1とスライド
                            case "2": //♯2とスライド

                                //Page1でのプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Templates "1" and "2": pages 1 and 3 when not rotated, and 3
                                    // and 1 at PortraitReverse when rotated.
                                    _page[0] = this._page_num01[Portrait];
                                    _page[1] = this._page_num03[Portrait];
                                }
                                else
                                {
                                    _page[0] = this._page_num03[PortraitReverse];
                                    _page[1] = this._page_num01[PortraitReverse];
                                }
                                break;

                            default:
                                break;
                        }
                        break;
                    default:
                        break;

                }
                // Copies all 25 slots into the front fields, so slots 2 to 24 are reset to empty
                // at position 0,0.
                for (i = 0; i < 25; i++)
                {
                    this._Preview_Side1_Number[i] = _page[i];
                    this._Preview_Side1_Page[i] = _page_Orient[i];
                    this._Preview_Side1_Page_Left[i] = _page_Left[i];
                    this._Preview_Side1_Page_Top[i] = _page_Top[i];

                }

            }
            else
            {
                // Back-side display flags are applied for every fold type first. The custom fold
                // with template "0" then resets both to entry 0.
                if (this.Get<bool>("ImpositionColorPatch"))
                {
                    this._Preview_Side2_ColorPatch = this._ColorPatch[1];
                }
                else
                {
                    this._Preview_Side2_ColorPatch = this._ColorPatch[0];
                }

                if (this.Get<bool>("ImpositionJobInformation"))
                {
                    this._Preview_Side2_JobInfo = this._JobInfo[1];
                }
                else
                {
                    this._Preview_Side2_JobInfo = this._JobInfo[0];
                }

                switch (this.Get<string>("BindFoldPrintType"))
                {
                    case "0": //外3折
                    case "2":
                        // On the back of the trifold types, even slot 0 gets page 2 and odd slot 1
                        // gets page 3, both at Portrait. The front of the sheet carries pages 4
                        // and 1.
                        for (i = 0; i < 2; i++)
                        {
                            if ((i % 2) == 0)
                            {
                                _page[i] = this._page_num02[Portrait];
                            }
                            else
                            {
                                _page[i] = this._page_num03[Portrait];
                            }
                        }
                        break;

                    case "1": //内3折
                    case "3":
                        // Types "1" and "3" show the same page 2 then page 3 order at
                        // LandscapeReverse.
                        for (i = 0; i < 2; i++)
                        {
                            if ((i % 2) == 0)
                            {
                                _page[i] = this._page_num02[LandscapeReverse];
                            }
                            else
                            {
                                _page[i] = this._page_num03[LandscapeReverse];
                            }
                        }
                        break;

                    case "4": //カスタム折
                        switch (this.Get<String>("Templates"))
                        {
                            // Template "0" only overrides the display flags and assigns no page
                            // images, so both back slots keep an empty image.
                            case "0": //♯1
                                this._Preview_Side2_ColorPatch = this._ColorPatch[0];
                                this._Preview_Side2_JobInfo = this._JobInfo[0];
                                break;

                            // Template "1" shows page 2 in both slots, at Portrait for a
                            // same-direction finish and Landscape (270) when rotated.
                            case "1": //♯1-1
                                //Page2のプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (i = 0; i < 2; i++)
                                    {
                                        _page[i] = this._page_num02[Portrait];
                                    }
                                }
                                else
                                {
                                    for (i = 0; i < 2; i++)
                                    {
                                        _page[i] = this._page_num02[Landscape];
                                    }
                                }
                                break;

                            // Template "2" shows page 2 in both slots, at LandscapeReverse for a
                            // same-direction finish and PortraitReverse when rotated.
                            case "2": //♯2-1
                                //Page2のプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    for (i = 0; i < 2; i++)
                                    {
                                        _page[i] = this._page_num02[LandscapeReverse];
                                    }
                                }
                                else
                                {
                                    for (i = 0; i < 2; i++)
                                    {
                                        _page[i] = this._page_num02[PortraitReverse];
                                    }
                                }
                                break;

                            default:
                                break;
                        }
                        break;

                    case "6": //無線綴じ
                        // Perfect binding on the back handles templates "1", "2" and "3". Template
                        // "0" falls to default and leaves both slots empty.
                        switch (this.Get<String>("Templates"))
                        {
                            case "1": //♯1-1
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "1" continues after the front's pages 1 and 2 with
                                    // pages 3 and 4. Portrait layouts show 3 then 4, and landscape
                                    // layouts show 4 then 3.
                                    switch (this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            _page[0] = this._page_num03[Portrait];
                                            _page[1] = this._page_num04[Portrait];
                                            break;

                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            _page[0] = this._page_num04[Portrait];
                                            _page[1] = this._page_num03[Portrait];
                                            break;

                                        default:
                                            break;
                                    }

                                }
                                else
                                {
                                    // When rotated, pages 3 then 4 are shown at Landscape
                                    // regardless of the N-up layout.
                                    _page[0] = this._page_num03[Landscape];
                                    _page[1] = this._page_num04[Landscape];
                                }

                                break;
                            case "2": //♯2-1
                                //Page2のプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Templates "2" and "3" carry the even pages 2 and 4. Portrait
                                    // layouts show 4 then 2 and landscape layouts show 2 then 4,
                                    // which is the reverse of the front's portrait and landscape
                                    // ordering.
                                    switch (this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            _page[0] = this._page_num04[Portrait];
                                            _page[1] = this._page_num02[Portrait];
                                            break;

                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            _page[0] = this._page_num02[Portrait];
                                            _page[1] = this._page_num04[Portrait];
                                            break;

                                        default:
                                            break;
                                    }

                                }
                                else
                                {
                                    // When rotated, template "2" shows pages 2 then 4 at
                                    // Landscape.
                                    _page[0] = this._page_num02[Landscape];
                                    _page[1] = this._page_num04[Landscape];
                                }
                                break;

                            case "3":	//♯3-1
                                //Page2のプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "3" uses the same page orders as "2" but at
                                    // LandscapeReverse. When rotated it uses PortraitReverse
                                    // instead of Landscape.
                                    switch (this.Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"))
                                    {
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.Z_REVERSE:
                                            _page[0] = this._page_num04[LandscapeReverse];
                                            _page[1] = this._page_num02[LandscapeReverse];
                                            break;

                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N:
                                        case CommonInfoEnum.COMM_N_UP_LAYOUT.N_REVERSE:
                                            _page[0] = this._page_num02[LandscapeReverse];
                                            _page[1] = this._page_num04[LandscapeReverse];
                                            break;

                                        default:
                                            break;
                                    }

                                }
                                else
                                {
                                    _page[0] = this._page_num02[PortraitReverse];
                                    _page[1] = this._page_num04[PortraitReverse];
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    case "7": //腔綴じ
                        // Saddle stitch on the back fills templates "1" and "2" with pages 4 and
                        // 2. Template "0" has no case here and leaves both slots empty.
                        switch (this.Get<String>("Templates"))
                        {
                            case "1": //♯1とスライド
                                //Page2のプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "1": page 4 then page 2 at Portrait when not
                                    // rotated, and page 2 then page 4 at Landscape when rotated.
                                    _page[0] = this._page_num04[Portrait];
                                    _page[1] = this._page_num02[Portrait];
                                }
                                else
                                {
                                    _page[0] = this._page_num02[Landscape];
                                    _page[1] = this._page_num04[Landscape];
                                }
                                break;

                            case "2": //♯2とスライド
                                //Page2のプレビュー
                                if (this.Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate")
                                    == CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                {
                                    // Template "2": page 4 then page 2 at LandscapeReverse when
                                    // not rotated, and page 2 then page 4 at PortraitReverse when
                                    // rotated.
                                    _page[0] = this._page_num04[LandscapeReverse];
                                    _page[1] = this._page_num02[LandscapeReverse];
                                }
                                else
                                {
                                    _page[0] = this._page_num02[PortraitReverse];
                                    _page[1] = this._page_num04[PortraitReverse];
                                }
                                break;

                            default:
                                break;
                        }
                        break;
                    default:
                        break;

                }

                // Copies all 25 slots into the back preview fields. The front fields stay as the
                // last side 1 call left them.
                for (i = 0; i < 25; i++)
                {
                    this._Preview_Side2_Number[i] = _page[i];
                    this._Preview_Side2_Page[i] = _page_Orient[i];
                    this._Preview_Side2_Page_Left[i] = _page_Left[i];
                    this._Preview_Side2_Page_Top[i] = _page_Top[i];

                }

            }
        }
    }
}
