using System.Windows;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Imposition設定画面プロパティモデル
    /// </summary>
    public partial class ImpositionPropsModel : PropsDialogModel
    {
        #region メソッド

        /// <summary>
        /// 面付けタグ情報の割付用ページ変更イベント
        /// </summary>
        /// <param name="nSide">入力面</param>
        private void ChangePreview(int nSide)
        {
            string strPreview_Sheet = "";
            double dpreviewSheetLeft = 0.0;
            double dpreviewSheetTop = 0.0;
            double dpreviewColorPatchLeft = 28.0;    //カラーパッチ
            double dpreviewColorPatchTop = 36.0;
            double dpreviewJobInfoLeft = 28.0;  //ジョブ情報
            double dpreviewJobInfoTop = 60.0;
            int nCount = 0;

            int layoutRepeatX = Get<int>("LayoutRepeatX");
            int layoutRepeatY = Get<int>("LayoutRepeatY");
            switch( Get<string>("BindFoldPrintType") )
            {
                case "0":
                case "1":
                case "2":
                case "3":
                    switch (Get<string>("Templates"))
                    {
                        case "0":
                        {
                            switch (layoutRepeatY)
                            {
                                case 1:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:1の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[0];
                                                dpreviewSheetLeft = 95.0;
                                                dpreviewSheetTop = 95.0;
                                                dpreviewColorPatchLeft = 100.0;
                                                dpreviewColorPatchTop = 97.0;
                                                dpreviewJobInfoLeft = 98.0;
                                                dpreviewJobInfoTop = 121.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[0];
                                                dpreviewSheetLeft = 95.0;
                                                dpreviewSheetTop = 95.0;
                                                dpreviewColorPatchLeft = 97.0;
                                                dpreviewColorPatchTop = 100.0;
                                                dpreviewJobInfoLeft = 97.00;
                                                dpreviewJobInfoTop = 124.00;
                                            }
                                            PageView_1x1(nSide);
                                            break;
                                        }

                                        case 2:
                                        {
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[1];
                                                dpreviewSheetLeft = 56.50;
                                                dpreviewSheetTop = 54.00;
                                                dpreviewColorPatchLeft = 77.00;
                                                dpreviewColorPatchTop = 71.00;
                                                dpreviewJobInfoLeft = 77.00;
                                                dpreviewJobInfoTop = 96.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[1];
                                                dpreviewSheetLeft = 54.00;
                                                dpreviewSheetTop = 56.50;
                                                dpreviewColorPatchLeft = 70.00;
                                                dpreviewColorPatchTop = 77.00;
                                                dpreviewJobInfoLeft = 70.00;
                                                dpreviewJobInfoTop = 102.00;
                                            }

                                            //面付け情報の初期値を取得
                                            if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                            {
                                                //面付けタグ情報x:2,y:1の場合
                                                PageView_2x1(nSide);
                                            }
                                            else
                                            {
                                                //面付けタグ情報 未回転の場合
                                                //面付けタグ情報x:1,2の場合
                                                PageView_1x2(nSide);
                                            }
                                            break;
                                        }

                                        case 3:
                                        default:
                                        {
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                                {
                                                    strPreview_Sheet = _sheet_port[3];
                                                    dpreviewSheetLeft = 7.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 36.00;
                                                    dpreviewColorPatchTop = 28.00;
                                                    dpreviewJobInfoLeft = 36.00;
                                                    dpreviewJobInfoTop = 52.00;

                                                    //面付けタグ情報x:4,y:1の場合
                                                    PageView_4x1(nSide);
                                                }
                                                else
                                                {
                                                    switch (layoutRepeatX)
                                                    {
                                                        case 2:
                                                        {
                                                            strPreview_Sheet = _sheet_port[1];
                                                            dpreviewSheetLeft = 56.50;
                                                            dpreviewSheetTop = 54.00;
                                                            dpreviewColorPatchLeft = 77.00; //CX-4526 add
                                                            dpreviewColorPatchTop = 71.00;
                                                            dpreviewJobInfoLeft = 77.00;    //CX-4526 add
                                                            dpreviewJobInfoTop = 96.00;
                                                            PageView_2x2(nSide);
                                                            break;
                                                        }

                                                        case 3:
                                                        {
                                                            strPreview_Sheet = _sheet_port[2];
                                                            dpreviewSheetLeft = 36.00;
                                                            dpreviewSheetTop = 33.00;
                                                            dpreviewColorPatchLeft = 57.00;
                                                            dpreviewColorPatchTop = 53.00;
                                                            dpreviewJobInfoLeft = 57.00;
                                                            dpreviewJobInfoTop = 77.00;
                                                            PageView_3x2(nSide);
                                                            break;
                                                        }

                                                        case 4:
                                                        {
                                                            strPreview_Sheet = _sheet_port[3];
                                                            dpreviewSheetLeft = 7.00;
                                                            dpreviewSheetTop = 0.00;
                                                            dpreviewColorPatchLeft = 36.00;
                                                            dpreviewColorPatchTop = 28.00;
                                                            dpreviewJobInfoLeft = 36.00;
                                                            dpreviewJobInfoTop = 52.00;
                                                            PageView_4x2(nSide);
                                                            break;
                                                        }

                                                        case 5:
                                                        {
                                                            strPreview_Sheet = _sheet_port[4];
                                                            dpreviewSheetLeft = 7.00;
                                                            dpreviewSheetTop = 0.00;
                                                            dpreviewColorPatchLeft = 19.00;
                                                            dpreviewColorPatchTop = 2.00;
                                                            dpreviewJobInfoLeft = 19.00;
                                                            dpreviewJobInfoTop = 20.00;
                                                            PageView_5x2(nSide);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                                {
                                                    strPreview_Sheet = _sheet_land[3];
                                                    dpreviewSheetLeft = 0.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 28.00;
                                                    dpreviewColorPatchTop = 36.00;
                                                    dpreviewJobInfoLeft = 28.00;
                                                    dpreviewJobInfoTop = 60.00;

                                                    //面付けタグ情報x:4,y:1の場合
                                                    PageView_4x1(nSide);
                                                }
                                                else
                                                {
                                                    switch (layoutRepeatX)
                                                    {
                                                        case 2:
                                                        {
                                                            strPreview_Sheet = _sheet_land[1];
                                                            dpreviewSheetLeft = 54.00;
                                                            dpreviewSheetTop = 56.50;
                                                            dpreviewColorPatchLeft = 70.00;
                                                            dpreviewColorPatchTop = 77.00;
                                                            dpreviewJobInfoLeft = 70.00;
                                                            dpreviewJobInfoTop = 102.00;
                                                            PageView_2x2(nSide);
                                                            break;
                                                        }

                                                        case 3:
                                                        {
                                                            strPreview_Sheet = _sheet_land[2];
                                                            dpreviewSheetLeft = 33.00;
                                                            dpreviewSheetTop = 36.00;
                                                            dpreviewColorPatchLeft = 53.00;
                                                            dpreviewColorPatchTop = 59.00;
                                                            dpreviewJobInfoLeft = 53.00;
                                                            dpreviewJobInfoTop = 84.00;
                                                            PageView_3x2(nSide);
                                                            break;
                                                        }

                                                        case 4:
                                                        {
                                                            strPreview_Sheet = _sheet_land[3];
                                                            dpreviewSheetLeft = 0.00;
                                                            dpreviewSheetTop = 0.00;
                                                            dpreviewColorPatchLeft = 28.00;
                                                            dpreviewColorPatchTop = 36.00;
                                                            dpreviewJobInfoLeft = 28.00;
                                                            dpreviewJobInfoTop = 60.00;
                                                            PageView_4x2(nSide);
                                                            break;
                                                        }

                                                        case 5:
                                                        {
                                                            strPreview_Sheet = _sheet_land[4];
                                                            dpreviewSheetLeft = 0.00;
                                                            dpreviewSheetTop = 0.00;
                                                            dpreviewColorPatchLeft = 2.00;
                                                            dpreviewColorPatchTop = 19.00;
                                                            dpreviewJobInfoLeft = 2.00;
                                                            dpreviewJobInfoTop = 43.00;
                                                            PageView_5x2(nSide);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 2:
                                default:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:2の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                                {
                                                    strPreview_Sheet = _sheet_port[1];
                                                    dpreviewSheetLeft = 56.50;
                                                    dpreviewSheetTop = 54.00;
                                                    dpreviewColorPatchLeft = 77.00;
                                                    dpreviewColorPatchTop = 71.00;
                                                    dpreviewJobInfoLeft = 77.00;
                                                    dpreviewJobInfoTop = 96.00;

                                                    //面付けタグ情報x:2,y:2の場合
                                                    PageView_2x2(nSide);
                                                }
                                                else
                                                {
                                                    strPreview_Sheet = _sheet_port[3];
                                                    dpreviewSheetLeft = 7.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 36.00;
                                                    dpreviewColorPatchTop = 28.00;
                                                    dpreviewJobInfoLeft = 36.00;
                                                    dpreviewJobInfoTop = 52.00;

                                                    //面付けタグ情報x:1,y:4の場合
                                                    PageView_1x4(nSide);
                                                }
                                            }
                                            else
                                            {
                                                if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                                {
                                                    strPreview_Sheet = _sheet_land[1];
                                                    dpreviewSheetLeft = 54.00;
                                                    dpreviewSheetTop = 56.50;
                                                    dpreviewColorPatchLeft = 70.00;
                                                    dpreviewColorPatchTop = 77.00;
                                                    dpreviewJobInfoLeft = 70.00;
                                                    dpreviewJobInfoTop = 102.00;

                                                    //面付けタグ情報x:2,y:2の場合
                                                    PageView_2x2(nSide);
                                                }
                                                else
                                                {
                                                    strPreview_Sheet = _sheet_land[3];
                                                    dpreviewSheetLeft = 0.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 28.00;
                                                    dpreviewColorPatchTop = 36.00;
                                                    dpreviewJobInfoLeft = 28.00;
                                                    dpreviewJobInfoTop = 60.00;

                                                    //面付けタグ情報x:1,y:4の場合
                                                    PageView_1x4(nSide);
                                                }
                                            }
                                            break;
                                        }

                                        case 2:
                                        default:
                                        {
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                                if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                                {
                                                    PageView_4x2(nSide);
                                                }
                                                else
                                                {
                                                    switch (layoutRepeatX)
                                                    {
                                                        case 2:
                                                        {
                                                            //面付けタグ情報 未回転の場合
                                                            PageView_2x4(nSide);
                                                            break;
                                                        }

                                                        case 3:
                                                        {
                                                            PageView_3x4(nSide);
                                                            break;
                                                        }

                                                        case 4:
                                                        {
                                                            PageView_4x4(nSide);
                                                            break;
                                                        }

                                                        case 5:
                                                        {
                                                            strPreview_Sheet = _sheet_port[4];
                                                            dpreviewSheetLeft = 7.00;
                                                            dpreviewSheetTop = 0.00;
                                                            dpreviewColorPatchLeft = 19.00;
                                                            dpreviewColorPatchTop = 2.00;
                                                            dpreviewJobInfoLeft = 19.00;
                                                            dpreviewJobInfoTop = 26.00;
                                                            PageView_5x4(nSide);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                                if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                                {
                                                    PageView_4x2(nSide);
                                                }
                                                else
                                                {
                                                    switch (layoutRepeatX)
                                                    {
                                                        case 2:
                                                        {
                                                            //面付けタグ情報 未回転の場合
                                                            PageView_2x4(nSide);
                                                            break;
                                                        }

                                                        case 3:
                                                        {
                                                            PageView_3x4(nSide);
                                                            break;
                                                        }

                                                        case 4:
                                                        {
                                                            PageView_4x4(nSide);
                                                            break;
                                                        }

                                                        case 5:
                                                        {
                                                            strPreview_Sheet = _sheet_land[4];
                                                            dpreviewSheetLeft = 0.00;
                                                            dpreviewSheetTop = 0.00;
                                                            dpreviewColorPatchLeft = 2.00;
                                                            dpreviewColorPatchTop = 19.00;
                                                            dpreviewJobInfoLeft = 2.00;
                                                            dpreviewJobInfoTop = 43.00;
                                                            PageView_5x4(nSide);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 3:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:3の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                                {
                                                    strPreview_Sheet = _sheet_port[2];
                                                    dpreviewSheetLeft = 36.00;
                                                    dpreviewSheetTop = 33.00;
                                                    dpreviewColorPatchLeft = 57.00;
                                                    dpreviewColorPatchTop = 53.00;
                                                    dpreviewJobInfoLeft = 57.00;
                                                    dpreviewJobInfoTop = 77.00;

                                                    //面付けタグ情報x:2,y:3の場合
                                                    PageView_2x3(nSide);
                                                }
                                                else
                                                {
                                                    strPreview_Sheet = _sheet_port[3];
                                                    dpreviewSheetLeft = 7.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 36.00;
                                                    dpreviewColorPatchTop = 28.00;
                                                    dpreviewJobInfoLeft = 36.00;
                                                    dpreviewJobInfoTop = 52.00;

                                                    //面付けタグ情報x:1,y:4の場合
                                                    PageView_1x4(nSide);
                                                }
                                            }
                                            else
                                            {
                                                if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                                {
                                                    strPreview_Sheet = _sheet_land[2];
                                                    dpreviewSheetLeft = 33.00;
                                                    dpreviewSheetTop = 36.00;
                                                    dpreviewColorPatchLeft = 53.00;
                                                    dpreviewColorPatchTop = 59.00;
                                                    dpreviewJobInfoLeft = 53.00;
                                                    dpreviewJobInfoTop = 84.00;

                                                    //面付けタグ情報x:2,y:3の場合
                                                    PageView_2x3(nSide);
                                                }
                                                else
                                                {
                                                    strPreview_Sheet = _sheet_land[3];
                                                    dpreviewSheetLeft = 0.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 28.00;
                                                    dpreviewColorPatchTop = 36.00;
                                                    dpreviewJobInfoLeft = 28.00;
                                                    dpreviewJobInfoTop = 60.00;

                                                    //面付けタグ情報x:1,y:4の場合
                                                    PageView_1x4(nSide);
                                                }
                                            }
                                            break;
                                        }

                                        case 2:
                                        default:
                                        {
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                                if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                                {
                                                    PageView_4x3(nSide);
                                                }
                                                else
                                                {
                                                    switch (layoutRepeatX)
                                                    {
                                                        case 2:
                                                        {
                                                            //面付けタグ情報 未回転の場合
                                                            PageView_2x4(nSide);
                                                            break;
                                                        }

                                                        case 3:
                                                        {
                                                            PageView_3x4(nSide);
                                                            break;
                                                        }

                                                        case 4:
                                                        {
                                                            PageView_4x4(nSide);
                                                            break;
                                                        }

                                                        case 5:
                                                        {
                                                            strPreview_Sheet = _sheet_port[4];
                                                            dpreviewSheetLeft = 7.00;
                                                            dpreviewSheetTop = 0.00;
                                                            dpreviewColorPatchLeft = 19.00;
                                                            dpreviewColorPatchTop = 2.00;
                                                            dpreviewJobInfoLeft = 19.00;
                                                            dpreviewJobInfoTop = 26.00;
                                                            PageView_5x4(nSide);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                                if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                                {
                                                    PageView_4x3(nSide);
                                                }
                                                else
                                                {
                                                    switch (layoutRepeatX)
                                                    {
                                                        case 2:
                                                        {
                                                            //面付けタグ情報 未回転の場合
                                                            PageView_2x4(nSide);
                                                            break;
                                                        }

                                                        case 3:
                                                        {
                                                            PageView_3x4(nSide);
                                                            break;
                                                        }

                                                        case 4:
                                                        {
                                                            PageView_4x4(nSide);
                                                            break;
                                                        }

                                                        case 5:
                                                        {
                                                            strPreview_Sheet = _sheet_land[4];
                                                            dpreviewSheetLeft = 0.00;
                                                            dpreviewSheetTop = 0.00;
                                                            dpreviewColorPatchLeft = 2.00;
                                                            dpreviewColorPatchTop = 19.00;
                                                            dpreviewJobInfoLeft = 2.00;
                                                            dpreviewJobInfoTop = 43.00;
                                                            PageView_5x4(nSide);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 4:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:4の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                            {
                                                PageView_2x4(nSide);
                                            }
                                            else
                                            {
                                                PageView_1x4(nSide);
                                            }
                                            break;
                                        }

                                        case 2:
                                        default:
                                        {
                                            //面付けタグ情報x:2,y:4の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                                if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                                {
                                                    PageView_4x4(nSide);
                                                }
                                                else
                                                {
                                                    switch (layoutRepeatX)
                                                    {
                                                        case 2:
                                                        {
                                                            //面付けタグ情報 未回転の場合
                                                            PageView_2x4(nSide);
                                                            break;
                                                        }

                                                        case 3:
                                                        {
                                                            PageView_3x4(nSide);
                                                            break;
                                                        }

                                                        case 4:
                                                        {
                                                            PageView_4x4(nSide);
                                                            break;
                                                        }

                                                        case 5:
                                                        {
                                                            strPreview_Sheet = _sheet_port[4];
                                                            dpreviewSheetLeft = 7.00;
                                                            dpreviewSheetTop = 0.00;
                                                            dpreviewColorPatchLeft = 19.00;
                                                            dpreviewColorPatchTop = 2.00;
                                                            dpreviewJobInfoLeft = 19.00;
                                                            dpreviewJobInfoTop = 26.00;
                                                            PageView_5x4(nSide);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                                if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                                {
                                                    PageView_4x4(nSide);
                                                }
                                                else
                                                {
                                                    switch (layoutRepeatX)
                                                    {
                                                        case 2:
                                                        {
                                                            //面付けタグ情報 未回転の場合
                                                            PageView_2x4(nSide);
                                                            break;
                                                        }

                                                        case 3:
                                                        {
                                                            PageView_3x4(nSide);
                                                            break;
                                                        }

                                                        case 4:
                                                        {
                                                            PageView_4x4(nSide);
                                                            break;
                                                        }

                                                        case 5:
                                                        {
                                                            strPreview_Sheet = _sheet_land[4];
                                                            dpreviewSheetLeft = 0.00;
                                                            dpreviewSheetTop = 0.00;
                                                            dpreviewColorPatchLeft = 2.00;
                                                            dpreviewColorPatchTop = 19.00;
                                                            dpreviewJobInfoLeft = 2.00;
                                                            dpreviewJobInfoTop = 43.00;
                                                            PageView_5x4(nSide);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 5:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[4];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 19.00;
                                                dpreviewColorPatchTop = 2.00;
                                                dpreviewJobInfoLeft = 19.00;
                                                dpreviewJobInfoTop = 26.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[4];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 2.00;
                                                dpreviewColorPatchTop = 19.00;
                                                dpreviewJobInfoLeft = 2.00;
                                                dpreviewJobInfoTop = 43.00;
                                            }
                                            if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                            {
                                                PageView_2x5(nSide);
                                            }
                                            else
                                            {
                                                //面付けタグ情報 未回転の場合
                                                //面付けタグ情報x:1,y:4の場合
                                                if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                                {
                                                    strPreview_Sheet = _sheet_port[3];
                                                    dpreviewSheetLeft = 7.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 36.00;
                                                    dpreviewColorPatchTop = 28.00;
                                                    dpreviewJobInfoLeft = 36.00;
                                                    dpreviewJobInfoTop = 52.00;
                                                }
                                                else
                                                {
                                                    strPreview_Sheet = _sheet_land[3];
                                                    dpreviewSheetLeft = 0.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 28.00;
                                                    dpreviewColorPatchTop = 36.00;
                                                    dpreviewJobInfoLeft = 28.00;
                                                    dpreviewJobInfoTop = 60.00;
                                                }

                                                PageView_1x4(nSide);
                                            }
                                            break;
                                        }

                                        case 2:
                                        default:
                                        {
                                            //面付けタグ情報x:2,y:5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                                {
                                                    strPreview_Sheet = _sheet_port[4];
                                                    dpreviewSheetLeft = 7.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 19.00;
                                                    dpreviewColorPatchTop = 2.00;
                                                    dpreviewJobInfoLeft = 19.00;
                                                    dpreviewJobInfoTop = 26.00;
                                                    //面付けタグ情報y:5の場合
                                                    PageView_4x5(nSide);
                                                }
                                                else
                                                {
                                                    strPreview_Sheet = _sheet_port[3];
                                                    dpreviewSheetLeft = 7.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 36.00;
                                                    dpreviewColorPatchTop = 28.00;
                                                    dpreviewJobInfoLeft = 36.00;
                                                    dpreviewJobInfoTop = 52.00;
                                                    //面付けタグ情報 未回転の場合
                                                    switch (layoutRepeatX)
                                                    {
                                                        case 2:
                                                        {
                                                            PageView_2x4(nSide);
                                                            break;
                                                        }

                                                        case 3:
                                                        {
                                                            PageView_3x4(nSide);
                                                            break;
                                                        }

                                                        case 4:
                                                        {
                                                            PageView_4x4(nSide);
                                                            break;
                                                        }

                                                        case 5:
                                                        {
                                                            strPreview_Sheet = _sheet_port[4];
                                                            dpreviewSheetLeft = 7.00;
                                                            dpreviewSheetTop = 0.00;
                                                            dpreviewColorPatchLeft = 19.00;
                                                            dpreviewColorPatchTop = 2.00;
                                                            dpreviewJobInfoLeft = 19.00;
                                                            dpreviewJobInfoTop = 26.00;
                                                            PageView_5x4(nSide);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (Get<COMM_FINISH_ROTATE>("FinishedRotate") == COMM_FINISH_ROTATE.UP)
                                                {
                                                    strPreview_Sheet = _sheet_land[4];
                                                    dpreviewSheetLeft = 0.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 2.00;
                                                    dpreviewColorPatchTop = 19.00;
                                                    dpreviewJobInfoLeft = 2.00;
                                                    dpreviewJobInfoTop = 43.00;
                                                    //面付けタグ情報y:5の場合
                                                    PageView_4x5(nSide);
                                                }
                                                else
                                                {
                                                    strPreview_Sheet = _sheet_land[3];
                                                    dpreviewSheetLeft = 0.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 28.00;
                                                    dpreviewColorPatchTop = 36.00;
                                                    dpreviewJobInfoLeft = 28.00;
                                                    dpreviewJobInfoTop = 60.00;
                                                    //面付けタグ情報 未回転の場合
                                                    switch (layoutRepeatX)
                                                    {
                                                        case 2:
                                                        {
                                                            PageView_2x4(nSide);
                                                            break;
                                                        }

                                                        case 3:
                                                        {
                                                            PageView_3x4(nSide);
                                                            break;
                                                        }

                                                        case 4:
                                                        {
                                                            PageView_4x4(nSide);
                                                            break;
                                                        }

                                                        case 5:
                                                        {
                                                            strPreview_Sheet = _sheet_land[4];
                                                            dpreviewSheetLeft = 0.00;
                                                            dpreviewSheetTop = 0.00;
                                                            dpreviewColorPatchLeft = 2.00;
                                                            dpreviewColorPatchTop = 19.00;
                                                            dpreviewJobInfoLeft = 2.00;
                                                            dpreviewJobInfoTop = 43.00;
                                                            PageView_5x4(nSide);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            break;
                        }
                        case "1":
                        {
                            switch (layoutRepeatY)
                            {
                                case 1:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:1の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[1];
                                                dpreviewSheetLeft = 56.50;
                                                dpreviewSheetTop = 54.00;
                                                dpreviewColorPatchLeft = 77.00;
                                                dpreviewColorPatchTop = 71.00;
                                                dpreviewJobInfoLeft = 77.00;
                                                dpreviewJobInfoTop = 96.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[1];
                                                dpreviewSheetLeft = 54.00;
                                                dpreviewSheetTop = 56.50;
                                                dpreviewColorPatchLeft = 70.00;
                                                dpreviewColorPatchTop = 77.00;
                                                dpreviewJobInfoLeft = 70.00;
                                                dpreviewJobInfoTop = 102.00;
                                            }
                                            PageView_2x2(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:1の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x2(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 2:
                                default:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_2x4(nSide);
                                            break;
                                        }

                                        case 2:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x4(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 3:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:3の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[2];
                                                dpreviewSheetLeft = 36.00;
                                                dpreviewSheetTop = 33.00;
                                                dpreviewColorPatchLeft = 57.00;
                                                dpreviewColorPatchTop = 53.00;
                                                dpreviewJobInfoLeft = 57.00;
                                                dpreviewJobInfoTop = 77.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[2];
                                                dpreviewSheetLeft = 33.00;
                                                dpreviewSheetTop = 36.00;
                                                dpreviewColorPatchLeft = 53.00;
                                                dpreviewColorPatchTop = 59.00;
                                                dpreviewJobInfoLeft = 53.00;
                                                dpreviewJobInfoTop = 84.00;
                                            }
                                            PageView_3x3(nSide);
                                            break;
                                        }
                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x4(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 4:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:4の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 36.00;
                                                dpreviewSheetTop = 33.00;
                                                dpreviewColorPatchLeft = 57.00;
                                                dpreviewColorPatchTop = 53.00;
                                                dpreviewJobInfoLeft = 57.00;
                                                dpreviewJobInfoTop = 77.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 33.00;
                                                dpreviewSheetTop = 36.00;
                                                dpreviewColorPatchLeft = 53.00;
                                                dpreviewColorPatchTop = 59.00;
                                                dpreviewJobInfoLeft = 53.00;
                                                dpreviewJobInfoTop = 84.00;
                                            }
                                            PageView_1x3(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x3(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 5:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[4];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 19.00;
                                                dpreviewColorPatchTop = 2.00;
                                                dpreviewJobInfoLeft = 19.00;
                                                dpreviewJobInfoTop = 26.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[4];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 2.00;
                                                dpreviewColorPatchTop = 19.00;
                                                dpreviewJobInfoLeft = 2.00;
                                                dpreviewJobInfoTop = 43.00;
                                            }
                                            PageView_1x4(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x5(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            break;
                        }
                        case "2":
                        {
                            switch (layoutRepeatY)
                            {
                                case 1:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:1の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_2x3(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x4(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 2:
                                default:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_2x4(nSide);
                                            break;
                                        }

                                        case 2:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x4(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                    case 3:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_1x3(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x3(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 4:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_1x4(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x4(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 5:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[4];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 19.00;
                                                dpreviewColorPatchTop = 2.00;
                                                dpreviewJobInfoLeft = 19.00;
                                                dpreviewJobInfoTop = 26.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[4];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 2.00;
                                                dpreviewColorPatchTop = 19.00;
                                                dpreviewJobInfoLeft = 2.00;
                                                dpreviewJobInfoTop = 43.00;
                                            }
                                            PageView_1x4(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x4(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            break;
                        }
                        case "3":
                        {
                            switch (layoutRepeatY)
                            {
                                case 1:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:1の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_1x1(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x4(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 2:
                                default:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_2x4(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x4(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                    case 3:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:3,4,5 温存の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_1x3(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x3(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 4:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_1x4(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x4(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 5:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[4];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 19.00;
                                                dpreviewColorPatchTop = 2.00;
                                                dpreviewJobInfoLeft = 19.00;
                                                dpreviewJobInfoTop = 26.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[4];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 2.00;
                                                dpreviewColorPatchTop = 19.00;
                                                dpreviewJobInfoLeft = 2.00;
                                                dpreviewJobInfoTop = 43.00;
                                            }
                                            PageView_1x4(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x5(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            break;
                        }
                        case "4":
                        {
                            switch (layoutRepeatY)
                            {
                                case 1:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:1の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[1];
                                                dpreviewSheetLeft = 56.50;
                                                dpreviewSheetTop = 54.00;
                                                dpreviewColorPatchLeft = 77.00;
                                                dpreviewColorPatchTop = 71.00;
                                                dpreviewJobInfoLeft = 77.00;
                                                dpreviewJobInfoTop = 96.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[1];
                                                dpreviewSheetLeft = 54.00;
                                                dpreviewSheetTop = 56.50;
                                                dpreviewColorPatchLeft = 70.00;
                                                dpreviewColorPatchTop = 77.00;
                                                dpreviewJobInfoLeft = 70.00;
                                                dpreviewJobInfoTop = 102.00;
                                            }
                                            PageView_2x2(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:1の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x2(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 2:
                                default:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_2x4(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x4(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                    case 3:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_1x3(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x3(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 4:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_1x4(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x4(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 5:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[4];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 19.00;
                                                dpreviewColorPatchTop = 2.00;
                                                dpreviewJobInfoLeft = 19.00;
                                                dpreviewJobInfoTop = 26.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[4];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 2.00;
                                                dpreviewColorPatchTop = 19.00;
                                                dpreviewJobInfoLeft = 2.00;
                                                dpreviewJobInfoTop = 43.00;
                                            }
                                            PageView_1x4(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x5(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            break;
                        }
                        case "5":
                        {
                            switch (layoutRepeatY)
                            {
                                case 1:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:1の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[1];
                                                dpreviewSheetLeft = 56.50;
                                                dpreviewSheetTop = 54.00;
                                                dpreviewColorPatchLeft = 77.00;
                                                dpreviewColorPatchTop = 71.00;
                                                dpreviewJobInfoLeft = 77.00;
                                                dpreviewJobInfoTop = 96.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[1];
                                                dpreviewSheetLeft = 54.00;
                                                dpreviewSheetTop = 56.50;
                                                dpreviewColorPatchLeft = 70.00;
                                                dpreviewColorPatchTop = 77.00;
                                                dpreviewJobInfoLeft = 70.00;
                                                dpreviewJobInfoTop = 102.00;
                                            }
                                            PageView_2x2(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:1の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x2(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 2:
                                default:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:2の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[1];
                                                dpreviewSheetLeft = 56.50;
                                                dpreviewSheetTop = 54.00;
                                                dpreviewColorPatchLeft = 77.00;
                                                dpreviewColorPatchTop = 71.00;
                                                dpreviewJobInfoLeft = 77.00;
                                                dpreviewJobInfoTop = 96.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[1];
                                                dpreviewSheetLeft = 54.00;
                                                dpreviewSheetTop = 56.50;
                                                dpreviewColorPatchLeft = 70.00;
                                                dpreviewColorPatchTop = 77.00;
                                                dpreviewJobInfoLeft = 70.00;
                                                dpreviewJobInfoTop = 102.00;
                                            }
                                            switch (layoutRepeatX)
                                            {
                                                case 1:
                                                {
                                                    PageView_1x2(nSide);
                                                    break;
                                                }

                                                case 2:
                                                {
                                                    PageView_2x2(nSide);
                                                    break;
                                                }

                                                    case 3:
                                                {
                                                    if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                                    {
                                                        strPreview_Sheet = _sheet_port[2];
                                                        dpreviewSheetLeft = 36.00;
                                                        dpreviewSheetTop = 33.00;
                                                        dpreviewColorPatchLeft = 57.00;
                                                        dpreviewColorPatchTop = 53.00;
                                                        dpreviewJobInfoLeft = 57.00;
                                                        dpreviewJobInfoTop = 77.00;
                                                    }
                                                    else
                                                    {
                                                        strPreview_Sheet = _sheet_land[2];
                                                        dpreviewSheetLeft = 33.00;
                                                        dpreviewSheetTop = 36.00;
                                                        dpreviewColorPatchLeft = 53.00;
                                                        dpreviewColorPatchTop = 59.00;
                                                        dpreviewJobInfoLeft = 53.00;
                                                        dpreviewJobInfoTop = 84.00;
                                                    }
                                                    PageView_3x2(nSide);
                                                    break;
                                                }

                                                    case 4:
                                                {
                                                    if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                                    {
                                                        strPreview_Sheet = _sheet_port[3];
                                                        dpreviewSheetLeft = 7.00;
                                                        dpreviewSheetTop = 0.00;
                                                        dpreviewColorPatchLeft = 36.00;
                                                        dpreviewColorPatchTop = 28.00;
                                                        dpreviewJobInfoLeft = 36.00;
                                                        dpreviewJobInfoTop = 52.00;
                                                    }
                                                    else
                                                    {
                                                        strPreview_Sheet = _sheet_land[3];
                                                        dpreviewSheetLeft = 0.00;
                                                        dpreviewSheetTop = 0.00;
                                                        dpreviewColorPatchLeft = 28.00;
                                                        dpreviewColorPatchTop = 36.00;
                                                        dpreviewJobInfoLeft = 28.00;
                                                        dpreviewJobInfoTop = 60.00;
                                                    }
                                                    PageView_4x2(nSide);
                                                    break;
                                                }

                                                    case 5:
                                                {
                                                    if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                                    {
                                                        strPreview_Sheet = _sheet_port[4];
                                                        dpreviewSheetLeft = 7.00;
                                                        dpreviewSheetTop = 0.00;
                                                        dpreviewColorPatchLeft = 19.00;
                                                        dpreviewColorPatchTop = 2.00;
                                                        dpreviewJobInfoLeft = 19.00;
                                                        dpreviewJobInfoTop = 26.00;
                                                    }
                                                    else
                                                    {
                                                        strPreview_Sheet = _sheet_land[4];
                                                        dpreviewSheetLeft = 0.00;
                                                        dpreviewSheetTop = 0.00;
                                                        dpreviewColorPatchLeft = 2.00;
                                                        dpreviewColorPatchTop = 19.00;
                                                        dpreviewJobInfoLeft = 2.00;
                                                        dpreviewJobInfoTop = 43.00;
                                                    }
                                                    PageView_5x2(nSide);
                                                    break;
                                                }
                                            }

                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            switch (layoutRepeatX)
                                            {
                                                case 1:
                                                {
                                                    PageView_1x2(nSide);
                                                    break;
                                                }

                                                case 2:
                                                {
                                                    PageView_2x2(nSide);
                                                    break;
                                                }

                                                case 3:
                                                {
                                                    PageView_3x2(nSide);
                                                    break;
                                                }

                                                case 4:
                                                {
                                                    PageView_4x2(nSide);
                                                    break;
                                                }

                                                case 5:
                                                {
                                                    PageView_5x2(nSide);
                                                    break;
                                                }
                                            }

                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 3:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:3の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[2];
                                                dpreviewSheetLeft = 36.00;
                                                dpreviewSheetTop = 33.00;
                                                dpreviewColorPatchLeft = 57.00;
                                                dpreviewColorPatchTop = 53.00;
                                                dpreviewJobInfoLeft = 57.00;
                                                dpreviewJobInfoTop = 77.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[2];
                                                dpreviewSheetLeft = 33.00;
                                                dpreviewSheetTop = 36.00;
                                                dpreviewColorPatchLeft = 53.00;
                                                dpreviewColorPatchTop = 59.00;
                                                dpreviewJobInfoLeft = 53.00;
                                                dpreviewJobInfoTop = 84.00;
                                            }
                                            switch (layoutRepeatX)
                                            {
                                                case 1:
                                                {
                                                    PageView_1x3(nSide);
                                                    break;
                                                }

                                                case 2:
                                                {
                                                    PageView_2x3(nSide);
                                                    break;
                                                }

                                                    case 3:
                                                {
                                                    PageView_3x3(nSide);
                                                    break;
                                                }

                                                    case 4:
                                                {
                                                    if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                                    {
                                                        strPreview_Sheet = _sheet_port[3];
                                                        dpreviewSheetLeft = 7.00;
                                                        dpreviewSheetTop = 0.00;
                                                        dpreviewColorPatchLeft = 36.00;
                                                        dpreviewColorPatchTop = 28.00;
                                                        dpreviewJobInfoLeft = 36.00;
                                                        dpreviewJobInfoTop = 52.00;
                                                    }
                                                    else
                                                    {
                                                        strPreview_Sheet = _sheet_land[3];
                                                        dpreviewSheetLeft = 0.00;
                                                        dpreviewSheetTop = 0.00;
                                                        dpreviewColorPatchLeft = 28.00;
                                                        dpreviewColorPatchTop = 36.00;
                                                        dpreviewJobInfoLeft = 28.00;
                                                        dpreviewJobInfoTop = 60.00;
                                                    }
                                                    PageView_4x3(nSide);
                                                    break;
                                                }

                                                    case 5:
                                                {
                                                    if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                                    {
                                                        strPreview_Sheet = _sheet_port[4];
                                                        dpreviewSheetLeft = 7.00;
                                                        dpreviewSheetTop = 0.00;
                                                        dpreviewColorPatchLeft = 19.00;
                                                        dpreviewColorPatchTop = 2.00;
                                                        dpreviewJobInfoLeft = 19.00;
                                                        dpreviewJobInfoTop = 26.00;
                                                    }
                                                    else
                                                    {
                                                        strPreview_Sheet = _sheet_land[4];
                                                        dpreviewSheetLeft = 0.00;
                                                        dpreviewSheetTop = 0.00;
                                                        dpreviewColorPatchLeft = 2.00;
                                                        dpreviewColorPatchTop = 19.00;
                                                        dpreviewJobInfoLeft = 2.00;
                                                        dpreviewJobInfoTop = 43.00;
                                                    }
                                                    PageView_5x3(nSide);
                                                    break;
                                                }
                                            }

                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            switch (layoutRepeatX)
                                            {
                                                case 1:
                                                {
                                                    PageView_1x3(nSide);
                                                    break;
                                                }

                                                case 2:
                                                {
                                                    PageView_2x3(nSide);
                                                    break;
                                                }

                                                case 3:
                                                {
                                                    PageView_3x3(nSide);
                                                    break;
                                                }

                                                case 4:
                                                {
                                                    PageView_4x3(nSide);
                                                    break;
                                                }

                                                case 5:
                                                {
                                                    PageView_5x3(nSide);
                                                    break;
                                                }
                                            }

                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 4:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:4の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            switch (layoutRepeatX)
                                            {
                                                case 1:
                                                {
                                                    PageView_1x4(nSide);
                                                    break;
                                                }

                                                case 2:
                                                {
                                                    PageView_2x4(nSide);
                                                    break;
                                                }

                                                case 3:
                                                {
                                                    PageView_3x4(nSide);
                                                    break;
                                                }

                                                case 4:
                                                {
                                                    PageView_4x4(nSide);
                                                    break;
                                                }

                                                case 5:
                                                {
                                                    if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                                    {
                                                        strPreview_Sheet = _sheet_port[4];
                                                        dpreviewSheetLeft = 7.00;
                                                        dpreviewSheetTop = 0.00;
                                                        dpreviewColorPatchLeft = 19.00;
                                                        dpreviewColorPatchTop = 2.00;
                                                        dpreviewJobInfoLeft = 19.00;
                                                        dpreviewJobInfoTop = 26.00;
                                                    }
                                                    else
                                                    {
                                                        strPreview_Sheet = _sheet_land[4];
                                                        dpreviewSheetLeft = 0.00;
                                                        dpreviewSheetTop = 0.00;
                                                        dpreviewColorPatchLeft = 2.00;
                                                        dpreviewColorPatchTop = 19.00;
                                                        dpreviewJobInfoLeft = 2.00;
                                                        dpreviewJobInfoTop = 43.00;
                                                    }
                                                    PageView_5x4(nSide);
                                                    break;
                                                }
                                            }

                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            switch (layoutRepeatX)
                                            {
                                                case 1:
                                                {
                                                    PageView_1x4(nSide);
                                                    break;
                                                }

                                                case 2:
                                                {
                                                    PageView_2x4(nSide);
                                                    break;
                                                }

                                                case 3:
                                                {
                                                    PageView_3x4(nSide);
                                                    break;
                                                }

                                                case 4:
                                                {
                                                    PageView_4x4(nSide);
                                                    break;
                                                }

                                                case 5:
                                                {
                                                    PageView_5x4(nSide);
                                                    break;
                                                }
                                            }

                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 5:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[4];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 19.00;
                                                dpreviewColorPatchTop = 2.00;
                                                dpreviewJobInfoLeft = 19.00;
                                                dpreviewJobInfoTop = 26.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[4];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 2.00;
                                                dpreviewColorPatchTop = 19.00;
                                                dpreviewJobInfoLeft = 2.00;
                                                dpreviewJobInfoTop = 43.00;
                                            }
                                            switch (layoutRepeatX)
                                            {
                                                case 1:
                                                {
                                                    PageView_1x5(nSide);
                                                    break;
                                                }

                                                case 2:
                                                {
                                                    PageView_2x5(nSide);
                                                    break;
                                                }

                                                case 3:
                                                {
                                                    PageView_3x5(nSide);
                                                    break;
                                                }

                                                case 4:
                                                {
                                                    PageView_4x5(nSide);
                                                    break;
                                                }

                                                case 5:
                                                {
                                                    PageView_5x5(nSide);
                                                    break;
                                                }
                                            }

                                            break;
                                        }
                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[4];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 19.00;
                                                dpreviewColorPatchTop = 2.00;
                                                dpreviewJobInfoLeft = 19.00;
                                                dpreviewJobInfoTop = 26.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[4];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 2.00;
                                                dpreviewColorPatchTop = 19.00;
                                                dpreviewJobInfoLeft = 2.00;
                                                dpreviewJobInfoTop = 43.00;
                                            }
                                            switch (layoutRepeatX)
                                            {
                                                case 1:
                                                {
                                                    PageView_1x5(nSide);
                                                    break;
                                                }

                                                case 2:
                                                {
                                                    PageView_2x5(nSide);
                                                    break;
                                                }

                                                case 3:
                                                {
                                                    PageView_3x5(nSide);
                                                    break;
                                                }

                                                case 4:
                                                {
                                                    PageView_4x5(nSide);
                                                    break;
                                                }

                                                case 5:
                                                default:
                                                {
                                                    PageView_5x5(nSide);
                                                    break;
                                                }
                                            }

                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            break;
                        }
                        case "6":
                        {
                            switch (layoutRepeatY)
                            {
                                case 1:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:1の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[1];
                                                dpreviewSheetLeft = 56.50;
                                                dpreviewSheetTop = 54.00;
                                                dpreviewColorPatchLeft = 77.00;
                                                dpreviewColorPatchTop = 71.00;
                                                dpreviewJobInfoLeft = 77.00;
                                                dpreviewJobInfoTop = 96.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[1];
                                                dpreviewSheetLeft = 54.00;
                                                dpreviewSheetTop = 56.50;
                                                dpreviewColorPatchLeft = 70.00;
                                                dpreviewColorPatchTop = 77.00;
                                                dpreviewJobInfoLeft = 70.00;
                                                dpreviewJobInfoTop = 102.00;
                                            }
                                            PageView_2x2(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:1の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x2(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 2:
                                default:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_2x4(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x4(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                    case 3:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_1x3(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x3(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 4:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_1x4(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x4(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 5:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x1,y:5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[4];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 19.00;
                                                dpreviewColorPatchTop = 2.00;
                                                dpreviewJobInfoLeft = 19.00;
                                                dpreviewJobInfoTop = 26.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[4];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 2.00;
                                                dpreviewColorPatchTop = 19.00;
                                                dpreviewJobInfoLeft = 2.00;
                                                dpreviewJobInfoTop = 43.00;
                                            }
                                            PageView_1x5(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x5(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            break;
                        }
                        case "7":
                        {
                            switch (layoutRepeatY)
                            {
                                case 1:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:1の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_2x2(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:1の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x2(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 2:
                                default:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x4(nSide);
                                            break;
                                        }
                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x4(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                    case 3:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_1x3(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x3(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 4:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_1x4(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x4(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }

                                case 5:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            //面付けタグ情報x:1,y:5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[4];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 19.00;
                                                dpreviewColorPatchTop = 2.00;
                                                dpreviewJobInfoLeft = 19.00;
                                                dpreviewJobInfoTop = 26.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[4];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 2.00;
                                                dpreviewColorPatchTop = 19.00;
                                                dpreviewJobInfoLeft = 2.00;
                                                dpreviewJobInfoTop = 43.00;
                                            }
                                            PageView_1x4(nSide);
                                            break;
                                        }

                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        default:
                                        {
                                            //面付けタグ情報x:2,3,4,5,y:2,3,4,5の場合
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x4(nSide);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    break;

                case "4":
                {
                    switch (Get<string>("Templates"))
                    {
                        case "0":
                        case "2":
                        case "4":
                        {
                            //現行のままx:3,4,5
                            //LAYOUT_REPEAT_Y:3,4,5
                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                            {
                                strPreview_Sheet = _sheet_port[3];
                                dpreviewSheetLeft = 7.00;
                                dpreviewSheetTop = 0.00;
                                dpreviewColorPatchLeft = 36.00;
                                dpreviewColorPatchTop = 28.00;
                                dpreviewJobInfoLeft = 36.00;
                                dpreviewJobInfoTop = 52.00;
                            }
                            else
                            {
                                strPreview_Sheet = _sheet_land[3];
                                dpreviewSheetLeft = 0.00;
                                dpreviewSheetTop = 0.00;
                                dpreviewColorPatchLeft = 28.00;
                                dpreviewColorPatchTop = 36.00;
                                dpreviewJobInfoLeft = 28.00;
                                dpreviewJobInfoTop = 60.00;
                            }
                            switch (layoutRepeatY)
                            {
                                case 1:
                                {
                                    PageView_4x1(nSide);
                                    break;
                                }

                                case 2:
                                {
                                    PageView_4x2(nSide);
                                    break;
                                }

                                case 3:
                                {
                                    PageView_4x3(nSide);
                                    break;
                                }

                                case 4:
                                {
                                    PageView_4x4(nSide);
                                    break;
                                }

                                case 5:
                                default:
                                {
                                    //層ごとの場合
                                    if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                    {
                                        strPreview_Sheet = _sheet_port[4];
                                        dpreviewSheetLeft = 7.00;
                                        dpreviewSheetTop = 0.00;
                                        dpreviewColorPatchLeft = 19.00;
                                        dpreviewColorPatchTop = 2.00;
                                        dpreviewJobInfoLeft = 19.00;
                                        dpreviewJobInfoTop = 26.00;
                                    }
                                    else
                                    {
                                        strPreview_Sheet = _sheet_land[4];
                                        dpreviewSheetLeft = 0.00;
                                        dpreviewSheetTop = 0.00;
                                        dpreviewColorPatchLeft = 2.00;
                                        dpreviewColorPatchTop = 19.00;
                                        dpreviewJobInfoLeft = 2.00;
                                        dpreviewJobInfoTop = 43.00;
                                    }
                                    PageView_4x5(nSide);
                                    break;
                                }
                            }

                            break;
                        }

                        case "1":
                        case "3":
                        {
                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                            {
                                strPreview_Sheet = _sheet_port[2];
                                dpreviewSheetLeft = 36.00;
                                dpreviewSheetTop = 33.00;
                                dpreviewColorPatchLeft = 57.00;
                                dpreviewColorPatchTop = 53.00;
                                dpreviewJobInfoLeft = 57.00;
                                dpreviewJobInfoTop = 77.00;
                            }
                            else
                            {
                                strPreview_Sheet = _sheet_land[2];
                                dpreviewSheetLeft = 33.00;
                                dpreviewSheetTop = 36.00;
                                dpreviewColorPatchLeft = 53.00;
                                dpreviewColorPatchTop = 59.00;
                                dpreviewJobInfoLeft = 53.00;
                                dpreviewJobInfoTop = 84.00;
                            }
                            switch (layoutRepeatY)
                            {
                                case 1:
                                {
                                    PageView_3x1(nSide);
                                    break;
                                }

                                case 2:
                                {
                                    PageView_3x2(nSide);
                                    break;
                                }

                                case 3:
                                {
                                    PageView_3x3(nSide);
                                    break;
                                }

                                case 4:
                                {
                                    //現行のままx:4
                                    //LAYOUT_REPEAT_Y:3,4,5
                                    if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                    {
                                        strPreview_Sheet = _sheet_port[3];
                                        dpreviewSheetLeft = 7.00;
                                        dpreviewSheetTop = 0.00;
                                        dpreviewColorPatchLeft = 36.00;
                                        dpreviewColorPatchTop = 28.00;
                                        dpreviewJobInfoLeft = 36.00;
                                        dpreviewJobInfoTop = 52.00;
                                    }
                                    else
                                    {
                                        strPreview_Sheet = _sheet_land[3];
                                        dpreviewSheetLeft = 0.00;
                                        dpreviewSheetTop = 0.00;
                                        dpreviewColorPatchLeft = 28.00;
                                        dpreviewColorPatchTop = 36.00;
                                        dpreviewJobInfoLeft = 28.00;
                                        dpreviewJobInfoTop = 60.00;
                                    }
                                    PageView_4x3(nSide);
                                    break;
                                }

                                case 5:
                                default:
                                {
                                    //層ごとの場合
                                    if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                    {
                                        strPreview_Sheet = _sheet_port[4];
                                        dpreviewSheetLeft = 7.00;
                                        dpreviewSheetTop = 0.00;
                                        dpreviewColorPatchLeft = 19.00;
                                        dpreviewColorPatchTop = 2.00;
                                        dpreviewJobInfoLeft = 19.00;
                                        dpreviewJobInfoTop = 26.00;
                                    }
                                    else
                                    {
                                        strPreview_Sheet = _sheet_land[4];
                                        dpreviewSheetLeft = 0.00;
                                        dpreviewSheetTop = 0.00;
                                        dpreviewColorPatchLeft = 2.00;
                                        dpreviewColorPatchTop = 19.00;
                                        dpreviewJobInfoLeft = 2.00;
                                        dpreviewJobInfoTop = 43.00;
                                    }
                                    PageView_4x5(nSide);
                                    break;
                                }
                            }

                            break;
                        }
                    }
                    break;
                }
                case "5":
                case "6":
                case "7":
                {
                    if (nSide == 1)
                    {
                        switch (layoutRepeatY)
                        {
                            case 1:
                            {
                                switch (layoutRepeatX)
                                {
                                    case 1:
                                    {
                                        //面付けタグ情報x:1,y:1の場合
                                        if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                        {
                                            strPreview_Sheet = _sheet_port[0];
                                            dpreviewSheetLeft = 95.0;
                                            dpreviewSheetTop = 95.0;
                                            dpreviewColorPatchLeft = 100.0;
                                            dpreviewColorPatchTop = 97.0;
                                            dpreviewJobInfoLeft = 98.0;
                                            dpreviewJobInfoTop = 121.00;
                                        }
                                        else
                                        {
                                            strPreview_Sheet = _sheet_land[0];
                                            dpreviewSheetLeft = 95.0;
                                            dpreviewSheetTop = 95.0;
                                            dpreviewColorPatchLeft = 97.0;
                                            dpreviewColorPatchTop = 100.0;
                                            dpreviewJobInfoLeft = 97.00;
                                            dpreviewJobInfoTop = 124.00;
                                        }
                                        PageView_1x1(nSide);
                                        break;
                                    }

                                    case 2:
                                    {
                                        if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                        {
                                            strPreview_Sheet = _sheet_port[1];
                                            dpreviewSheetLeft = 56.50;
                                            dpreviewSheetTop = 54.00;
                                            dpreviewColorPatchLeft = 77.00;
                                            dpreviewColorPatchTop = 71.00;
                                            dpreviewJobInfoLeft = 77.00;
                                            dpreviewJobInfoTop = 96.00;
                                        }
                                        else
                                        {
                                            strPreview_Sheet = _sheet_land[1];
                                            dpreviewSheetLeft = 54.00;
                                            dpreviewSheetTop = 56.50;
                                            dpreviewColorPatchLeft = 70.00;
                                            dpreviewColorPatchTop = 77.00;
                                            dpreviewJobInfoLeft = 70.00;
                                            dpreviewJobInfoTop = 102.00;
                                        }

                                        switch (layoutRepeatY)
                                        {
                                            case 1:
                                            {
                                                PageView_2x1(nSide);
                                                break;
                                            }

                                            case 2:
                                            {
                                                PageView_2x2(nSide);
                                                break;
                                            }

                                            case 3:
                                            {
                                                if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                                {
                                                    strPreview_Sheet = _sheet_port[2];
                                                    dpreviewSheetLeft = 36.00;
                                                    dpreviewSheetTop = 33.00;
                                                    dpreviewColorPatchLeft = 57.00;
                                                    dpreviewColorPatchTop = 53.00;
                                                    dpreviewJobInfoLeft = 57.00;
                                                    dpreviewJobInfoTop = 77.00;
                                                }
                                                else
                                                {
                                                    strPreview_Sheet = _sheet_land[2];
                                                    dpreviewSheetLeft = 33.00;
                                                    dpreviewSheetTop = 36.00;
                                                    dpreviewColorPatchLeft = 53.00;
                                                    dpreviewColorPatchTop = 59.00;
                                                    dpreviewJobInfoLeft = 53.00;
                                                    dpreviewJobInfoTop = 84.00;
                                                }
                                                PageView_3x2(nSide);
                                                break;
                                            }

                                            case 4:
                                            {
                                                if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                                {
                                                    strPreview_Sheet = _sheet_port[3];
                                                    dpreviewSheetLeft = 7.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 36.00;
                                                    dpreviewColorPatchTop = 28.00;
                                                    dpreviewJobInfoLeft = 36.00;
                                                    dpreviewJobInfoTop = 52.00;
                                                }
                                                else
                                                {
                                                    strPreview_Sheet = _sheet_land[3];
                                                    dpreviewSheetLeft = 0.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 28.00;
                                                    dpreviewColorPatchTop = 36.00;
                                                    dpreviewJobInfoLeft = 28.00;
                                                    dpreviewJobInfoTop = 60.00;
                                                }
                                                PageView_4x2(nSide);
                                                break;
                                            }

                                            case 5:
                                            default:
                                            {
                                                if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                                {
                                                    strPreview_Sheet = _sheet_port[4];
                                                    dpreviewSheetLeft = 7.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 19.00;
                                                    dpreviewColorPatchTop = 2.00;
                                                    dpreviewJobInfoLeft = 19.00;
                                                    dpreviewJobInfoTop = 26.00;
                                                }
                                                else
                                                {
                                                    strPreview_Sheet = _sheet_land[4];
                                                    dpreviewSheetLeft = 0.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 2.00;
                                                    dpreviewColorPatchTop = 19.00;
                                                    dpreviewJobInfoLeft = 2.00;
                                                    dpreviewJobInfoTop = 43.00;
                                                }
                                                PageView_5x2(nSide);
                                                break;
                                            }
                                        }
                                        
                                        break;
                                    }

                                    case 3:
                                    {
                                        if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                        {
                                            strPreview_Sheet = _sheet_port[2];
                                            dpreviewSheetLeft = 36.00;
                                            dpreviewSheetTop = 33.00;
                                            dpreviewColorPatchLeft = 57.00;
                                            dpreviewColorPatchTop = 53.00;
                                            dpreviewJobInfoLeft = 57.00;
                                            dpreviewJobInfoTop = 77.00;
                                        }
                                        else
                                        {
                                            strPreview_Sheet = _sheet_land[2];
                                            dpreviewSheetLeft = 33.00;
                                            dpreviewSheetTop = 36.00;
                                            dpreviewColorPatchLeft = 53.00;
                                            dpreviewColorPatchTop = 59.00;
                                            dpreviewJobInfoLeft = 53.00;
                                            dpreviewJobInfoTop = 84.00;
                                        }
                                        switch (layoutRepeatY)
                                        {
                                            case 1:
                                            {
                                                PageView_3x1(nSide);
                                                break;
                                            }

                                            case 2:
                                            {
                                                PageView_2x3(nSide);
                                                break;
                                            }

                                            case 3:
                                            {
                                                PageView_3x3(nSide);
                                                break;
                                            }

                                            case 4:
                                            {
                                                if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                                {
                                                    strPreview_Sheet = _sheet_port[3];
                                                    dpreviewSheetLeft = 7.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 36.00;
                                                    dpreviewColorPatchTop = 28.00;
                                                    dpreviewJobInfoLeft = 36.00;
                                                    dpreviewJobInfoTop = 52.00;
                                                }
                                                else
                                                {
                                                    strPreview_Sheet = _sheet_land[3];
                                                    dpreviewSheetLeft = 0.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 28.00;
                                                    dpreviewColorPatchTop = 36.00;
                                                    dpreviewJobInfoLeft = 28.00;
                                                    dpreviewJobInfoTop = 60.00;
                                                }
                                                PageView_4x3(nSide);
                                                break;
                                            }

                                            case 5:
                                            default:
                                            {
                                                if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                                {
                                                    strPreview_Sheet = _sheet_port[4];
                                                    dpreviewSheetLeft = 7.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 19.00;
                                                    dpreviewColorPatchTop = 2.00;
                                                    dpreviewJobInfoLeft = 19.00;
                                                    dpreviewJobInfoTop = 26.00;
                                                }
                                                else
                                                {
                                                    strPreview_Sheet = _sheet_land[4];
                                                    dpreviewSheetLeft = 0.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 2.00;
                                                    dpreviewColorPatchTop = 19.00;
                                                    dpreviewJobInfoLeft = 2.00;
                                                    dpreviewJobInfoTop = 43.00;
                                                }
                                                PageView_5x3(nSide);
                                                break;
                                            }
                                        }

                                        break;
                                    }

                                    case 4:
                                    {
                                        if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                        {
                                            strPreview_Sheet = _sheet_port[3];
                                            dpreviewSheetLeft = 7.00;
                                            dpreviewSheetTop = 0.00;
                                            dpreviewColorPatchLeft = 36.00;
                                            dpreviewColorPatchTop = 28.00;
                                            dpreviewJobInfoLeft = 36.00;
                                            dpreviewJobInfoTop = 52.00;
                                        }
                                        else
                                        {
                                            strPreview_Sheet = _sheet_land[3];
                                            dpreviewSheetLeft = 0.00;
                                            dpreviewSheetTop = 0.00;
                                            dpreviewColorPatchLeft = 28.00;
                                            dpreviewColorPatchTop = 36.00;
                                            dpreviewJobInfoLeft = 28.00;
                                            dpreviewJobInfoTop = 60.00;
                                        }
                                        switch (layoutRepeatY)
                                        {
                                            case 1:
                                            {
                                                PageView_4x1(nSide);
                                                break;
                                            }

                                            case 2:
                                            {
                                                PageView_2x4(nSide);
                                                break;
                                            }

                                            case 3:
                                            {
                                                PageView_3x4(nSide);
                                                break;
                                            }

                                            case 4:
                                            {
                                                PageView_4x4(nSide);
                                                break;
                                            }

                                            case 5:
                                            default:
                                            {
                                                if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                                {
                                                    strPreview_Sheet = _sheet_port[4];
                                                    dpreviewSheetLeft = 7.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 19.00;
                                                    dpreviewColorPatchTop = 2.00;
                                                    dpreviewJobInfoLeft = 19.00;
                                                    dpreviewJobInfoTop = 26.00;
                                                }
                                                else
                                                {
                                                    strPreview_Sheet = _sheet_land[4];
                                                    dpreviewSheetLeft = 0.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 2.00;
                                                    dpreviewColorPatchTop = 19.00;
                                                    dpreviewJobInfoLeft = 2.00;
                                                    dpreviewJobInfoTop = 43.00;
                                                }
                                                PageView_5x4(nSide);
                                                break;
                                            }
                                        }

                                        break;
                                    }

                                    case 5:
                                    default:
                                    {
                                        if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                        {
                                            strPreview_Sheet = _sheet_port[4];
                                            dpreviewSheetLeft = 7.00;
                                            dpreviewSheetTop = 0.00;
                                            dpreviewColorPatchLeft = 19.00;
                                            dpreviewColorPatchTop = 2.00;
                                            dpreviewJobInfoLeft = 19.00;
                                            dpreviewJobInfoTop = 26.00;
                                        }
                                        else
                                        {
                                            strPreview_Sheet = _sheet_land[4];
                                            dpreviewSheetLeft = 0.00;
                                            dpreviewSheetTop = 0.00;
                                            dpreviewColorPatchLeft = 2.00;
                                            dpreviewColorPatchTop = 19.00;
                                            dpreviewJobInfoLeft = 2.00;
                                            dpreviewJobInfoTop = 43.00;
                                        }
                                        switch (layoutRepeatY)
                                        {
                                            case 1:
                                            {
                                                PageView_5x1(nSide);
                                                break;
                                            }

                                            case 2:
                                            {
                                                PageView_2x5(nSide);
                                                break;
                                            }

                                            case 3:
                                            {
                                                PageView_3x5(nSide);
                                                break;
                                            }

                                            case 4:
                                            {
                                                PageView_4x5(nSide);
                                                break;
                                            }

                                            case 5:
                                            default:
                                            {
                                                PageView_5x5(nSide);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                                break;
                            }

                            default:
                            {
                                switch (layoutRepeatX)
                                {
                                    case 1:
                                    {
                                        if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                        {
                                            strPreview_Sheet = _sheet_port[0];
                                            dpreviewSheetLeft = 95.0;
                                            dpreviewSheetTop = 95.0;
                                            dpreviewColorPatchLeft = 100.0;
                                            dpreviewColorPatchTop = 97.0;
                                            dpreviewJobInfoLeft = 98.0;
                                            dpreviewJobInfoTop = 121.00;
                                        }
                                        else
                                        {
                                            strPreview_Sheet = _sheet_land[0];
                                            dpreviewSheetLeft = 95.0;
                                            dpreviewSheetTop = 95.0;
                                            dpreviewColorPatchLeft = 97.0;
                                            dpreviewColorPatchTop = 100.0;
                                            dpreviewJobInfoLeft = 97.00;
                                            dpreviewJobInfoTop = 124.00;
                                        }
                                        switch (layoutRepeatY)
                                        {
                                            case 1:
                                            {
                                                PageView_1x1(nSide);
                                                break;
                                            }

                                            case 2:
                                            {
                                                PageView_1x2(nSide);
                                                break;
                                            }

                                            case 3:
                                            {
                                                PageView_1x3(nSide);
                                                break;
                                            }

                                            case 4:
                                            {
                                                PageView_1x4(nSide);
                                                break;
                                            }

                                            case 5:
                                            default:
                                            {
                                                PageView_1x5(nSide);
                                                break;
                                            }
                                        }

                                        break;
                                    }

                                    case 2:
                                    {
                                        if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                        {
                                            strPreview_Sheet = _sheet_port[1];
                                            dpreviewSheetLeft = 56.50;
                                            dpreviewSheetTop = 54.00;
                                            dpreviewColorPatchLeft = 77.00;
                                            dpreviewColorPatchTop = 71.00;
                                            dpreviewJobInfoLeft = 77.00;
                                            dpreviewJobInfoTop = 96.00;
                                        }
                                        else
                                        {
                                            strPreview_Sheet = _sheet_land[1];
                                            dpreviewSheetLeft = 54.00;
                                            dpreviewSheetTop = 56.50;
                                            dpreviewColorPatchLeft = 70.00;
                                            dpreviewColorPatchTop = 77.00;
                                            dpreviewJobInfoLeft = 70.00;
                                            dpreviewJobInfoTop = 102.00;
                                        }
                                        switch (layoutRepeatY)
                                        {
                                            case 1:
                                            {
                                                PageView_2x1(nSide);
                                                break;
                                            }

                                            case 2:
                                            {
                                                PageView_2x2(nSide);
                                                break;
                                            }

                                            case 3:
                                            {
                                                PageView_2x3(nSide);
                                                break;
                                            }

                                            case 4:
                                            {
                                                PageView_2x4(nSide);
                                                break;
                                            }

                                            case 5:
                                            default:
                                            {
                                                PageView_2x5(nSide);
                                                break;
                                            }
                                        }

                                        break;
                                    }

                                    case 3:
                                    {
                                        if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                        {
                                            strPreview_Sheet = _sheet_port[2];
                                            dpreviewSheetLeft = 36.00;
                                            dpreviewSheetTop = 33.00;
                                            dpreviewColorPatchLeft = 57.00;
                                            dpreviewColorPatchTop = 53.00;
                                            dpreviewJobInfoLeft = 57.00;
                                            dpreviewJobInfoTop = 77.00;
                                        }
                                        else
                                        {
                                            strPreview_Sheet = _sheet_land[2];
                                            dpreviewSheetLeft = 33.00;
                                            dpreviewSheetTop = 36.00;
                                            dpreviewColorPatchLeft = 53.00;
                                            dpreviewColorPatchTop = 59.00;
                                            dpreviewJobInfoLeft = 53.00;
                                            dpreviewJobInfoTop = 84.00;
                                        }
                                        switch (layoutRepeatY)
                                        {
                                            case 1:
                                            {
                                                PageView_3x1(nSide);
                                                break;
                                            }

                                            case 2:
                                            {
                                                PageView_3x2(nSide);
                                                break;
                                            }

                                            case 3:
                                            {
                                                PageView_3x3(nSide);
                                                break;
                                            }

                                            case 4:
                                            {
                                                if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                                {
                                                    strPreview_Sheet = _sheet_port[3];
                                                    dpreviewSheetLeft = 7.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 36.00;
                                                    dpreviewColorPatchTop = 28.00;
                                                    dpreviewJobInfoLeft = 36.00;
                                                    dpreviewJobInfoTop = 52.00;
                                                }
                                                else
                                                {
                                                    strPreview_Sheet = _sheet_land[3];
                                                    dpreviewSheetLeft = 0.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 28.00;
                                                    dpreviewColorPatchTop = 36.00;
                                                    dpreviewJobInfoLeft = 28.00;
                                                    dpreviewJobInfoTop = 60.00;
                                                }
                                                PageView_3x4(nSide);
                                                break;
                                            }

                                            case 5:
                                            default:
                                            {
                                                if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                                {
                                                    strPreview_Sheet = _sheet_port[4];
                                                    dpreviewSheetLeft = 7.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 19.00;
                                                    dpreviewColorPatchTop = 2.00;
                                                    dpreviewJobInfoLeft = 19.00;
                                                    dpreviewJobInfoTop = 26.00;
                                                }
                                                else
                                                {
                                                    strPreview_Sheet = _sheet_land[4];
                                                    dpreviewSheetLeft = 0.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 2.00;
                                                    dpreviewColorPatchTop = 19.00;
                                                    dpreviewJobInfoLeft = 2.00;
                                                    dpreviewJobInfoTop = 43.00;
                                                }
                                                PageView_3x5(nSide);
                                                break;
                                            }
                                        }

                                        break;
                                    }

                                    case 4:
                                    {
                                        if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                        {
                                            strPreview_Sheet = _sheet_port[3];
                                            dpreviewSheetLeft = 7.00;
                                            dpreviewSheetTop = 0.00;
                                            dpreviewColorPatchLeft = 36.00;
                                            dpreviewColorPatchTop = 28.00;
                                            dpreviewJobInfoLeft = 36.00;
                                            dpreviewJobInfoTop = 52.00;
                                        }
                                        else
                                        {
                                            strPreview_Sheet = _sheet_land[3];
                                            dpreviewSheetLeft = 0.00;
                                            dpreviewSheetTop = 0.00;
                                            dpreviewColorPatchLeft = 28.00;
                                            dpreviewColorPatchTop = 36.00;
                                            dpreviewJobInfoLeft = 28.00;
                                            dpreviewJobInfoTop = 60.00;
                                        }
                                        switch (layoutRepeatY)
                                        {
                                            case 1:
                                            {
                                                PageView_4x1(nSide);
                                                break;
                                            }

                                            case 2:
                                            {
                                                PageView_4x2(nSide);
                                                break;
                                            }

                                            case 3:
                                            {
                                                PageView_4x3(nSide);
                                                break;
                                            }

                                            case 4:
                                            {
                                                PageView_4x4(nSide);
                                                break;
                                            }

                                            case 5:
                                            default:
                                            {
                                                if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                                {
                                                    strPreview_Sheet = _sheet_port[4];
                                                    dpreviewSheetLeft = 7.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 19.00;
                                                    dpreviewColorPatchTop = 2.00;
                                                    dpreviewJobInfoLeft = 19.00;
                                                    dpreviewJobInfoTop = 26.00;
                                                }
                                                else
                                                {
                                                    strPreview_Sheet = _sheet_land[4];
                                                    dpreviewSheetLeft = 0.00;
                                                    dpreviewSheetTop = 0.00;
                                                    dpreviewColorPatchLeft = 2.00;
                                                    dpreviewColorPatchTop = 19.00;
                                                    dpreviewJobInfoLeft = 2.00;
                                                    dpreviewJobInfoTop = 43.00;
                                                }
                                                PageView_4x5(nSide);
                                                break;
                                            }
                                        }

                                        break;
                                    }

                                    case 5:
                                    default:
                                    {
                                        if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                        {
                                            strPreview_Sheet = _sheet_port[4];
                                            dpreviewSheetLeft = 7.00;
                                            dpreviewSheetTop = 0.00;
                                            dpreviewColorPatchLeft = 19.00;
                                            dpreviewColorPatchTop = 2.00;
                                            dpreviewJobInfoLeft = 19.00;
                                            dpreviewJobInfoTop = 26.00;
                                        }
                                        else
                                        {
                                            strPreview_Sheet = _sheet_land[4];
                                            dpreviewSheetLeft = 0.00;
                                            dpreviewSheetTop = 0.00;
                                            dpreviewColorPatchLeft = 2.00;
                                            dpreviewColorPatchTop = 19.00;
                                            dpreviewJobInfoLeft = 2.00;
                                            dpreviewJobInfoTop = 43.00;
                                        }
                                        switch (layoutRepeatY)
                                        {
                                            case 1:
                                            {
                                                PageView_1x5(nSide);
                                                break;
                                            }

                                            case 2:
                                            {
                                                PageView_5x2(nSide);
                                                break;
                                            }

                                            case 3:
                                            {
                                                PageView_5x3(nSide);
                                                break;
                                            }

                                            case 4:
                                            {
                                                PageView_5x4(nSide);
                                                break;
                                            }

                                            case 5:
                                            default:
                                            {
                                                PageView_5x5(nSide);
                                                break;
                                            }
                                        }

                                        break;
                                    }
                                }
                                break;
                            }

                        }
                        // What follows (marks cleared, the blank or recomputed sheet) is side 2's.
                        break;
                    }
                    SetPageMark(nSide, 0, 0);

                    switch (Get<string>("Templates"))
                    {
                        case "0":
                        {
                            strPreview_Sheet = "";
                            for (nCount = 0; nCount < 25; nCount++)
                            {
                                _Preview_Side2_Number[nCount] = "";
                                _Preview_Side2_Page[nCount] = "";
                            }

                            _Preview_Side2_ColorPatch = _ColorPatch[0];
                            _Preview_Side2_JobInfo = _JobInfo[0];
                            break;
                        }

                        case "1":
                        case "2":
                        case "3":
                        {
                            switch (layoutRepeatY)
                            {
                                case 1:
                                {
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[0];
                                                dpreviewSheetLeft = 95.0;
                                                dpreviewSheetTop = 95.0;
                                                dpreviewColorPatchLeft = 100.0;
                                                dpreviewColorPatchTop = 97.0;
                                                dpreviewJobInfoLeft = 98.0;
                                                dpreviewJobInfoTop = 121.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[0];
                                                dpreviewSheetLeft = 95.0;
                                                dpreviewSheetTop = 95.0;
                                                dpreviewColorPatchLeft = 97.0;
                                                dpreviewColorPatchTop = 100.0;
                                                dpreviewJobInfoLeft = 97.00;
                                                dpreviewJobInfoTop = 124.00;
                                            }
                                            PageView_1x1(nSide);
                                            break;
                                        }

                                        case 2:
                                        {
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[1];
                                                dpreviewSheetLeft = 56.50;
                                                dpreviewSheetTop = 54.00;
                                                dpreviewColorPatchLeft = 77.00;
                                                dpreviewColorPatchTop = 71.00;
                                                dpreviewJobInfoLeft = 77.00;
                                                dpreviewJobInfoTop = 96.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[1];
                                                dpreviewSheetLeft = 54.00;
                                                dpreviewSheetTop = 56.50;
                                                dpreviewColorPatchLeft = 70.00;
                                                dpreviewColorPatchTop = 77.00;
                                                dpreviewJobInfoLeft = 70.00;
                                                dpreviewJobInfoTop = 102.00;
                                            }
                                            PageView_2x1(nSide);
                                            break;
                                        }

                                        case 3:
                                        {
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[2];
                                                dpreviewSheetLeft = 36.00;
                                                dpreviewSheetTop = 33.00;
                                                dpreviewColorPatchLeft = 57.00;
                                                dpreviewColorPatchTop = 53.00;
                                                dpreviewJobInfoLeft = 57.00;
                                                dpreviewJobInfoTop = 77.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[2];
                                                dpreviewSheetLeft = 33.00;
                                                dpreviewSheetTop = 36.00;
                                                dpreviewColorPatchLeft = 53.00;
                                                dpreviewColorPatchTop = 59.00;
                                                dpreviewJobInfoLeft = 53.00;
                                                dpreviewJobInfoTop = 84.00;
                                            }
                                            PageView_3x1(nSide);
                                            break;
                                        }

                                        case 4:
                                        {
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x1(nSide);
                                            break;
                                        }

                                        case 5:
                                        default:
                                        {
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[4];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 19.00;
                                                dpreviewColorPatchTop = 2.00;
                                                dpreviewJobInfoLeft = 19.00;
                                                dpreviewJobInfoTop = 26.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[4];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 2.00;
                                                dpreviewColorPatchTop = 19.00;
                                                dpreviewJobInfoLeft = 2.00;
                                                dpreviewJobInfoTop = 43.00;
                                            }
                                            PageView_5x1(nSide);
                                            break;
                                        }
                                    }

                                    break;
                                }

                                case 2:
                                {
                                    //面付けタグ情報x:1,y:2の場合
                                    if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                    {
                                        strPreview_Sheet = _sheet_port[1];
                                        dpreviewSheetLeft = 56.50;
                                        dpreviewSheetTop = 54.00;
                                        dpreviewColorPatchLeft = 77.00;
                                        dpreviewColorPatchTop = 71.00;
                                        dpreviewJobInfoLeft = 77.00;
                                        dpreviewJobInfoTop = 96.00;
                                    }
                                    else
                                    {
                                        strPreview_Sheet = _sheet_land[1];
                                        dpreviewSheetLeft = 54.00;
                                        dpreviewSheetTop = 56.50;
                                        dpreviewColorPatchLeft = 70.00;
                                        dpreviewColorPatchTop = 77.00;
                                        dpreviewJobInfoLeft = 70.00;
                                        dpreviewJobInfoTop = 102.00;
                                    }
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            PageView_1x2(nSide);
                                            break;
                                        }

                                        case 2:
                                        {
                                            PageView_2x2(nSide);
                                            break;
                                        }

                                        case 3:
                                        {
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[2];
                                                dpreviewSheetLeft = 36.00;
                                                dpreviewSheetTop = 33.00;
                                                dpreviewColorPatchLeft = 57.00;
                                                dpreviewColorPatchTop = 53.00;
                                                dpreviewJobInfoLeft = 57.00;
                                                dpreviewJobInfoTop = 77.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[2];
                                                dpreviewSheetLeft = 33.00;
                                                dpreviewSheetTop = 36.00;
                                                dpreviewColorPatchLeft = 53.00;
                                                dpreviewColorPatchTop = 59.00;
                                                dpreviewJobInfoLeft = 53.00;
                                                dpreviewJobInfoTop = 84.00;
                                            }
                                            PageView_3x2(nSide);
                                            break;
                                        }

                                        case 4:
                                        {
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x2(nSide);
                                            break;
                                        }

                                        case 5:
                                        default:
                                        {
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[4];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 19.00;
                                                dpreviewColorPatchTop = 2.00;
                                                dpreviewJobInfoLeft = 19.00;
                                                dpreviewJobInfoTop = 26.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[4];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 2.00;
                                                dpreviewColorPatchTop = 19.00;
                                                dpreviewJobInfoLeft = 2.00;
                                                dpreviewJobInfoTop = 43.00;
                                            }
                                            PageView_5x2(nSide);
                                            break;
                                        }
                                    }
                                    
                                    break;
                                }

                                case 3:
                                {
                                    if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                    {
                                        strPreview_Sheet = _sheet_port[2];
                                        dpreviewSheetLeft = 36.00;
                                        dpreviewSheetTop = 33.00;
                                        dpreviewColorPatchLeft = 57.00;
                                        dpreviewColorPatchTop = 53.00;
                                        dpreviewJobInfoLeft = 57.00;
                                        dpreviewJobInfoTop = 77.00;
                                    }
                                    else
                                    {
                                        strPreview_Sheet = _sheet_land[2];
                                        dpreviewSheetLeft = 33.00;
                                        dpreviewSheetTop = 36.00;
                                        dpreviewColorPatchLeft = 53.00;
                                        dpreviewColorPatchTop = 59.00;
                                        dpreviewJobInfoLeft = 53.00;
                                        dpreviewJobInfoTop = 84.00;
                                    }
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            PageView_1x3(nSide);
                                            break;
                                        }
                                        case 2:
                                        {
                                            PageView_2x3(nSide);
                                            break;
                                        }
                                        case 3:
                                        {
                                            PageView_3x3(nSide);
                                            break;
                                        }

                                        case 4:
                                        {
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[3];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 36.00;
                                                dpreviewColorPatchTop = 28.00;
                                                dpreviewJobInfoLeft = 36.00;
                                                dpreviewJobInfoTop = 52.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[3];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 28.00;
                                                dpreviewColorPatchTop = 36.00;
                                                dpreviewJobInfoLeft = 28.00;
                                                dpreviewJobInfoTop = 60.00;
                                            }
                                            PageView_4x3(nSide);
                                            break;
                                        }

                                        case 5:
                                        default:
                                        {
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[4];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 19.00;
                                                dpreviewColorPatchTop = 2.00;
                                                dpreviewJobInfoLeft = 19.00;
                                                dpreviewJobInfoTop = 26.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[4];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 2.00;
                                                dpreviewColorPatchTop = 19.00;
                                                dpreviewJobInfoLeft = 2.00;
                                                dpreviewJobInfoTop = 43.00;
                                            }
                                            PageView_5x3(nSide);
                                            break;
                                        }
                                    }
                                    
                                    break;
                                }

                                case 4:
                                {
                                    if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                    {
                                        strPreview_Sheet = _sheet_port[3];
                                        dpreviewSheetLeft = 7.00;
                                        dpreviewSheetTop = 0.00;
                                        dpreviewColorPatchLeft = 36.00;
                                        dpreviewColorPatchTop = 28.00;
                                        dpreviewJobInfoLeft = 36.00;
                                        dpreviewJobInfoTop = 52.00;
                                    }
                                    else
                                    {
                                        strPreview_Sheet = _sheet_land[3];
                                        dpreviewSheetLeft = 0.00;
                                        dpreviewSheetTop = 0.00;
                                        dpreviewColorPatchLeft = 28.00;
                                        dpreviewColorPatchTop = 36.00;
                                        dpreviewJobInfoLeft = 28.00;
                                        dpreviewJobInfoTop = 60.00;
                                    }
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            PageView_1x4(nSide);
                                            break;
                                        }

                                        case 2:
                                        {
                                            PageView_2x4(nSide);
                                            break;
                                        }

                                        case 3:
                                        {
                                            PageView_3x4(nSide);
                                            break;
                                        }

                                        case 4:
                                        {
                                            PageView_4x4(nSide);
                                            break;
                                        }

                                        case 5:
                                        default:
                                        {
                                            if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                            {
                                                strPreview_Sheet = _sheet_port[4];
                                                dpreviewSheetLeft = 7.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 19.00;
                                                dpreviewColorPatchTop = 2.00;
                                                dpreviewJobInfoLeft = 19.00;
                                                dpreviewJobInfoTop = 26.00;
                                            }
                                            else
                                            {
                                                strPreview_Sheet = _sheet_land[4];
                                                dpreviewSheetLeft = 0.00;
                                                dpreviewSheetTop = 0.00;
                                                dpreviewColorPatchLeft = 2.00;
                                                dpreviewColorPatchTop = 19.00;
                                                dpreviewJobInfoLeft = 2.00;
                                                dpreviewJobInfoTop = 43.00;
                                            }
                                            PageView_5x4(nSide);
                                            break;
                                        }
                                    }
                                    
                                    break;
                                }

                                case 5:
                                default:
                                {
                                    if (Get<COMM_SHEET_DIRECTION>("SheetDirection") == COMM_SHEET_DIRECTION.PORTRAIT)
                                    {
                                        strPreview_Sheet = _sheet_port[4];
                                        dpreviewSheetLeft = 7.00;
                                        dpreviewSheetTop = 0.00;
                                        dpreviewColorPatchLeft = 19.00;
                                        dpreviewColorPatchTop = 2.00;
                                        dpreviewJobInfoLeft = 19.00;
                                        dpreviewJobInfoTop = 26.00;
                                    }
                                    else
                                    {
                                        strPreview_Sheet = _sheet_land[4];
                                        dpreviewSheetLeft = 0.00;
                                        dpreviewSheetTop = 0.00;
                                        dpreviewColorPatchLeft = 2.00;
                                        dpreviewColorPatchTop = 19.00;
                                        dpreviewJobInfoLeft = 2.00;
                                        dpreviewJobInfoTop = 43.00;
                                    }
                                    switch (layoutRepeatX)
                                    {
                                        case 1:
                                        {
                                            PageView_1x5(nSide);
                                            break;
                                        }

                                        case 2:
                                        {
                                            PageView_2x5(nSide);
                                            break;
                                        }

                                        case 3:
                                        {
                                            PageView_3x5(nSide);
                                            break;
                                        }

                                        case 4:
                                        {
                                            PageView_4x5(nSide);
                                            break;
                                        }

                                        case 5:
                                        default:
                                        {
                                            PageView_5x5(nSide);
                                            break;
                                        }
                                    }

                                    break;
                                }
                            }
                            break;
                        }
                    }
                    
                    break;
                }
            }
            #region ターゲット情報プレビュー table

            if (nSide == 1)
            {
                _Preview_Side1_Sheet = strPreview_Sheet;
                _Preview_Side1_Sheet_Left = dpreviewSheetLeft;
                _Preview_Side1_Sheet_Top = dpreviewSheetTop;
                _Preview_Side1_ColorPatch_Left = dpreviewColorPatchLeft;
                _Preview_Side1_ColorPatch_Top = dpreviewColorPatchTop;
                _Preview_Side1_JobInfo_Left = dpreviewJobInfoLeft;
                _Preview_Side1_JobInfo_Top = dpreviewJobInfoTop;
                //$FF
                OnPropertyChanged("Preview_Side1_Sheet");
                //$FF
                OnPropertyChanged("Preview_Side1_Sheet_Left");
                //$FF
                OnPropertyChanged("Preview_Side1_Sheet_Top");
                //$55
                OnPropertyChanged("Preview_Side1_Page1");
                //$56
                OnPropertyChanged("Preview_Side1_Page1_Left");
                //$57
                OnPropertyChanged("Preview_Side1_Page1_Top");
                //$58
                OnPropertyChanged("Preview_Side1_Page2");
                //$59
                OnPropertyChanged("Preview_Side1_Page2_Left");
                //$5A
                OnPropertyChanged("Preview_Side1_Page2_Top");
                //$5B
                OnPropertyChanged("Preview_Side1_Page3");
                //$5C
                OnPropertyChanged("Preview_Side1_Page3_Left");
                //$5D
                OnPropertyChanged("Preview_Side1_Page3_Top");
                //$5E
                OnPropertyChanged("Preview_Side1_Page4");
                //$5F
                OnPropertyChanged("Preview_Side1_Page4_Left");
                //$60
                OnPropertyChanged("Preview_Side1_Page4_Top");
                //$61
                OnPropertyChanged("Preview_Side1_Page5");
                //$62
                OnPropertyChanged("Preview_Side1_Page5_Left");
                //$63
                OnPropertyChanged("Preview_Side1_Page5_Top");
                //$64
                OnPropertyChanged("Preview_Side1_Page6");
                //$65
                OnPropertyChanged("Preview_Side1_Page6_Left");
                //$66
                OnPropertyChanged("Preview_Side1_Page6_Top");
                //$67
                OnPropertyChanged("Preview_Side1_Page7");
                //$68
                OnPropertyChanged("Preview_Side1_Page7_Left");
                //$69
                OnPropertyChanged("Preview_Side1_Page7_Top");
                //$6A
                OnPropertyChanged("Preview_Side1_Page8");
                //$6B
                OnPropertyChanged("Preview_Side1_Page8_Left");
                //$6C
                OnPropertyChanged("Preview_Side1_Page8_Top");
                //$6D
                OnPropertyChanged("Preview_Side1_Page9");
                //$6E
                OnPropertyChanged("Preview_Side1_Page9_Left");
                //$6F
                OnPropertyChanged("Preview_Side1_Page9_Top");
                //$70
                OnPropertyChanged("Preview_Side1_Page10");
                //$71
                OnPropertyChanged("Preview_Side1_Page10_Left");
                //$72
                OnPropertyChanged("Preview_Side1_Page10_Top");
                //$73
                OnPropertyChanged("Preview_Side1_Page11");
                //$74
                OnPropertyChanged("Preview_Side1_Page11_Left");
                //$75
                OnPropertyChanged("Preview_Side1_Page11_Top");
                //$76
                OnPropertyChanged("Preview_Side1_Page12");
                //$77
                OnPropertyChanged("Preview_Side1_Page12_Left");
                //$78
                OnPropertyChanged("Preview_Side1_Page12_Top");
                //$79
                OnPropertyChanged("Preview_Side1_Page13");
                //$7A
                OnPropertyChanged("Preview_Side1_Page13_Left");
                //$7B
                OnPropertyChanged("Preview_Side1_Page13_Top");
                //$7C
                OnPropertyChanged("Preview_Side1_Page14");
                //$7D
                OnPropertyChanged("Preview_Side1_Page14_Left");
                //$7E
                OnPropertyChanged("Preview_Side1_Page14_Top");
                //$7F
                OnPropertyChanged("Preview_Side1_Page15");
                //$80
                OnPropertyChanged("Preview_Side1_Page15_Left");
                //$81
                OnPropertyChanged("Preview_Side1_Page15_Top");
                //$82
                OnPropertyChanged("Preview_Side1_Page16");
                //$83
                OnPropertyChanged("Preview_Side1_Page16_Left");
                //$84
                OnPropertyChanged("Preview_Side1_Page16_Top");
                //$85
                OnPropertyChanged("Preview_Side1_Page17");
                //$86
                OnPropertyChanged("Preview_Side1_Page17_Left");
                //$87
                OnPropertyChanged("Preview_Side1_Page17_Top");
                //$88
                OnPropertyChanged("Preview_Side1_Page18");
                //$89
                OnPropertyChanged("Preview_Side1_Page18_Left");
                //$8A
                OnPropertyChanged("Preview_Side1_Page18_Top");
                //$8B
                OnPropertyChanged("Preview_Side1_Page19");
                //$8C
                OnPropertyChanged("Preview_Side1_Page19_Left");
                //$8D
                OnPropertyChanged("Preview_Side1_Page19_Top");
                //$8E
                OnPropertyChanged("Preview_Side1_Page20");
                //$8F
                OnPropertyChanged("Preview_Side1_Page20_Left");
                //$90
                OnPropertyChanged("Preview_Side1_Page20_Top");
                //$91
                OnPropertyChanged("Preview_Side1_Page21");
                //$92
                OnPropertyChanged("Preview_Side1_Page21_Left");
                //$93
                OnPropertyChanged("Preview_Side1_Page21_Top");
                //$94
                OnPropertyChanged("Preview_Side1_Page22");
                //$95
                OnPropertyChanged("Preview_Side1_Page22_Left");
                //$96
                OnPropertyChanged("Preview_Side1_Page22_Top");
                //$97
                OnPropertyChanged("Preview_Side1_Page23");
                //$98
                OnPropertyChanged("Preview_Side1_Page23_Left");
                //$99
                OnPropertyChanged("Preview_Side1_Page23_Top");
                //$9A
                OnPropertyChanged("Preview_Side1_Page24");
                //$9B
                OnPropertyChanged("Preview_Side1_Page24_Left");
                //$9C
                OnPropertyChanged("Preview_Side1_Page24_Top");
                //$9D
                OnPropertyChanged("Preview_Side1_Page25");
                //$9E
                OnPropertyChanged("Preview_Side1_Page25_Left");
                //$9F
                OnPropertyChanged("Preview_Side1_Page25_Top");

                //$A0
                OnPropertyChanged("Preview_Side1_PageCont1");
                //$A1
                OnPropertyChanged("Preview_Side1_PageCont2");
                //$A2
                OnPropertyChanged("Preview_Side1_PageCont3");
                //$A3
                OnPropertyChanged("Preview_Side1_PageCont4");
                //$A4
                OnPropertyChanged("Preview_Side1_PageCont5");
                //$A5
                OnPropertyChanged("Preview_Side1_PageCont6");
                //$A6
                OnPropertyChanged("Preview_Side1_PageCont7");
                //$A7
                OnPropertyChanged("Preview_Side1_PageCont8");
                //$A8
                OnPropertyChanged("Preview_Side1_PageCont9");
                //$A9
                OnPropertyChanged("Preview_Side1_PageCont10");
                //$AA
                OnPropertyChanged("Preview_Side1_PageCont11");
                //$AB
                OnPropertyChanged("Preview_Side1_PageCont12");
                //$AC
                OnPropertyChanged("Preview_Side1_PageCont13");
                //$AD
                OnPropertyChanged("Preview_Side1_PageCont14");
                //$AE
                OnPropertyChanged("Preview_Side1_PageCont15");
                //$AF
                OnPropertyChanged("Preview_Side1_PageCont16");
                //$B0
                OnPropertyChanged("Preview_Side1_PageCont17");
                //$B1
                OnPropertyChanged("Preview_Side1_PageCont18");
                //$B2
                OnPropertyChanged("Preview_Side1_PageCont19");
                //$B3
                OnPropertyChanged("Preview_Side1_PageCont20");
                //$B4
                OnPropertyChanged("Preview_Side1_PageCont21");
                //$B5
                OnPropertyChanged("Preview_Side1_PageCont22");
                //$B6
                OnPropertyChanged("Preview_Side1_PageCont23");
                //$B7
                OnPropertyChanged("Preview_Side1_PageCont24");
                //$B8
                OnPropertyChanged("Preview_Side1_PageCont25");
                //$C0
                OnPropertyChanged("Preview_Side1_Number1");
                //$C1
                OnPropertyChanged("Preview_Side1_Number2");
                //$C2
                OnPropertyChanged("Preview_Side1_Number3");
                //$C3
                OnPropertyChanged("Preview_Side1_Number4");
                //$C4
                OnPropertyChanged("Preview_Side1_Number5");
                //$C5
                OnPropertyChanged("Preview_Side1_Number6");
                //$C6
                OnPropertyChanged("Preview_Side1_Number7");
                //$C7
                OnPropertyChanged("Preview_Side1_Number8");
                //$C8
                OnPropertyChanged("Preview_Side1_Number9");
                //$C9
                OnPropertyChanged("Preview_Side1_Number10");
                //$CA
                OnPropertyChanged("Preview_Side1_Number11");
                //$CB
                OnPropertyChanged("Preview_Side1_Number12");
                //$CC
                OnPropertyChanged("Preview_Side1_Number13");
                //$CD
                OnPropertyChanged("Preview_Side1_Number14");
                //$CE
                OnPropertyChanged("Preview_Side1_Number15");
                //$CF
                OnPropertyChanged("Preview_Side1_Number16");
                //$D0
                OnPropertyChanged("Preview_Side1_Number17");
                //$D1
                OnPropertyChanged("Preview_Side1_Number18");
                //$D2
                OnPropertyChanged("Preview_Side1_Number19");
                //$D3
                OnPropertyChanged("Preview_Side1_Number20");
                //$D4
                OnPropertyChanged("Preview_Side1_Number21");
                //$D5
                OnPropertyChanged("Preview_Side1_Number22");
                //$D6
                OnPropertyChanged("Preview_Side1_Number23");
                //$D7
                OnPropertyChanged("Preview_Side1_Number24");
                //$D8
                OnPropertyChanged("Preview_Side1_Number25");
                //$E0
                OnPropertyChanged("Preview_Side1_ColorPatch");
                //$EA
                OnPropertyChanged("Preview_Side1_ColorPatch_Left");
                //$EB
                OnPropertyChanged("Preview_Side1_ColorPatch_Top");
                //$F0
                OnPropertyChanged("Preview_Side1_JobInfo");
                //$FA
                OnPropertyChanged("Preview_Side1_JobInfo_Left");
                //$FB
                OnPropertyChanged("Preview_Side1_JobInfo_Top");
            }
            else
            {
                _Preview_Side2_Sheet = strPreview_Sheet;
                _Preview_Side2_Sheet_Left = dpreviewSheetLeft;
                _Preview_Side2_Sheet_Top = dpreviewSheetTop;
                _Preview_Side2_ColorPatch_Left = dpreviewColorPatchLeft;
                _Preview_Side2_ColorPatch_Top = dpreviewColorPatchTop;
                _Preview_Side2_JobInfo_Left = dpreviewJobInfoLeft;
                _Preview_Side2_JobInfo_Top = dpreviewJobInfoTop;

                //$FF
                OnPropertyChanged("Preview_Side2_Sheet");
                //$FF
                OnPropertyChanged("Preview_Side2_Sheet_Left");
                //$FF
                OnPropertyChanged("Preview_Side2_Sheet_Top");

                //$55
                OnPropertyChanged("Preview_Side2_Page1");
                //$56
                OnPropertyChanged("Preview_Side2_Page1_Left");
                //$57
                OnPropertyChanged("Preview_Side2_Page1_Top");
                //$58
                OnPropertyChanged("Preview_Side2_Page2");
                //$59
                OnPropertyChanged("Preview_Side2_Page2_Left");
                //$5A
                OnPropertyChanged("Preview_Side2_Page2_Top");
                //$5B
                OnPropertyChanged("Preview_Side2_Page3");
                //$5C
                OnPropertyChanged("Preview_Side2_Page3_Left");
                //$5D
                OnPropertyChanged("Preview_Side2_Page3_Top");
                //$5E
                OnPropertyChanged("Preview_Side2_Page4");
                //$5F
                OnPropertyChanged("Preview_Side2_Page4_Left");
                //$60
                OnPropertyChanged("Preview_Side2_Page4_Top");
                //$61
                OnPropertyChanged("Preview_Side2_Page5");
                //$62
                OnPropertyChanged("Preview_Side2_Page5_Left");
                //$63
                OnPropertyChanged("Preview_Side2_Page5_Top");
                //$64
                OnPropertyChanged("Preview_Side2_Page6");
                //$65
                OnPropertyChanged("Preview_Side2_Page6_Left");
                //$66
                OnPropertyChanged("Preview_Side2_Page6_Top");
                //$67
                OnPropertyChanged("Preview_Side2_Page7");
                //$68
                OnPropertyChanged("Preview_Side2_Page7_Left");
                //$69
                OnPropertyChanged("Preview_Side2_Page7_Top");
                //$6A
                OnPropertyChanged("Preview_Side2_Page8");
                //$6B
                OnPropertyChanged("Preview_Side2_Page8_Left");
                //$6C
                OnPropertyChanged("Preview_Side2_Page8_Top");
                //$6D
                OnPropertyChanged("Preview_Side2_Page9");
                //$6E
                OnPropertyChanged("Preview_Side2_Page9_Left");
                //$6F
                OnPropertyChanged("Preview_Side2_Page9_Top");
                //$70
                OnPropertyChanged("Preview_Side2_Page10");
                //$71
                OnPropertyChanged("Preview_Side2_Page10_Left");
                //$72
                OnPropertyChanged("Preview_Side2_Page10_Top");
                //$73
                OnPropertyChanged("Preview_Side2_Page11");
                //$74
                OnPropertyChanged("Preview_Side2_Page11_Left");
                //$75
                OnPropertyChanged("Preview_Side2_Page11_Top");
                //$76
                OnPropertyChanged("Preview_Side2_Page12");
                //$77
                OnPropertyChanged("Preview_Side2_Page12_Left");
                //$78
                OnPropertyChanged("Preview_Side2_Page12_Top");
                //$79
                OnPropertyChanged("Preview_Side2_Page13");
                //$7A
                OnPropertyChanged("Preview_Side2_Page13_Left");
                //$7B
                OnPropertyChanged("Preview_Side2_Page13_Top");
                //$7C
                OnPropertyChanged("Preview_Side2_Page14");
                //$7D
                OnPropertyChanged("Preview_Side2_Page14_Left");
                //$7E
                OnPropertyChanged("Preview_Side2_Page14_Top");
                //$7F
                OnPropertyChanged("Preview_Side2_Page15");
                //$80
                OnPropertyChanged("Preview_Side2_Page15_Left");
                //$81
                OnPropertyChanged("Preview_Side2_Page15_Top");
                //$82
                OnPropertyChanged("Preview_Side2_Page16");
                //$83
                OnPropertyChanged("Preview_Side2_Page16_Left");
                //$84
                OnPropertyChanged("Preview_Side2_Page16_Top");
                //$85
                OnPropertyChanged("Preview_Side2_Page17");
                //$86
                OnPropertyChanged("Preview_Side2_Page17_Left");
                //$87
                OnPropertyChanged("Preview_Side2_Page17_Top");
                //$88
                OnPropertyChanged("Preview_Side2_Page18");
                //$89
                OnPropertyChanged("Preview_Side2_Page18_Left");
                //$8A
                OnPropertyChanged("Preview_Side2_Page18_Top");
                //$8B
                OnPropertyChanged("Preview_Side2_Page19");
                //$8C
                OnPropertyChanged("Preview_Side2_Page19_Left");
                //$8D
                OnPropertyChanged("Preview_Side2_Page19_Top");
                //$8E
                OnPropertyChanged("Preview_Side2_Page20");
                //$8F
                OnPropertyChanged("Preview_Side2_Page20_Left");
                //$90
                OnPropertyChanged("Preview_Side2_Page20_Top");
                //$91
                OnPropertyChanged("Preview_Side2_Page21");
                //$92
                OnPropertyChanged("Preview_Side2_Page21_Left");
                //$93
                OnPropertyChanged("Preview_Side2_Page21_Top");
                //$94
                OnPropertyChanged("Preview_Side2_Page22");
                //$95
                OnPropertyChanged("Preview_Side2_Page22_Left");
                //$96
                OnPropertyChanged("Preview_Side2_Page22_Top");
                //$97
                OnPropertyChanged("Preview_Side2_Page23");
                //$98
                OnPropertyChanged("Preview_Side2_Page23_Left");
                //$99
                OnPropertyChanged("Preview_Side2_Page23_Top");
                //$9A
                OnPropertyChanged("Preview_Side2_Page24");
                //$9B
                OnPropertyChanged("Preview_Side2_Page24_Left");
                //$9C
                OnPropertyChanged("Preview_Side2_Page24_Top");
                //$9D
                OnPropertyChanged("Preview_Side2_Page25");
                //$9E
                OnPropertyChanged("Preview_Side2_Page25_Left");
                //$9F
                OnPropertyChanged("Preview_Side2_Page25_Top");
                //$A0
                OnPropertyChanged("Preview_Side2_PageCont1");
                //$A1
                OnPropertyChanged("Preview_Side2_PageCont2");
                //$A2
                OnPropertyChanged("Preview_Side2_PageCont3");
                //$A3
                OnPropertyChanged("Preview_Side2_PageCont4");
                //$A4
                OnPropertyChanged("Preview_Side2_PageCont5");
                //$A5
                OnPropertyChanged("Preview_Side2_PageCont6");
                //$A6
                OnPropertyChanged("Preview_Side2_PageCont7");
                //$A7
                OnPropertyChanged("Preview_Side2_PageCont8");
                //$A8
                OnPropertyChanged("Preview_Side2_PageCont9");
                //$A9
                OnPropertyChanged("Preview_Side2_PageCont10");
                //$AA
                OnPropertyChanged("Preview_Side2_PageCont11");
                //$AB
                OnPropertyChanged("Preview_Side2_PageCont12");
                //$AC
                OnPropertyChanged("Preview_Side2_PageCont13");
                //$AD
                OnPropertyChanged("Preview_Side2_PageCont14");
                //$AE
                OnPropertyChanged("Preview_Side2_PageCont15");
                //$AF
                OnPropertyChanged("Preview_Side2_PageCont16");
                //$B0
                OnPropertyChanged("Preview_Side2_PageCont17");
                //$B1
                OnPropertyChanged("Preview_Side2_PageCont18");
                //$B2
                OnPropertyChanged("Preview_Side2_PageCont19");
                //$B3
                OnPropertyChanged("Preview_Side2_PageCont20");
                //$B4
                OnPropertyChanged("Preview_Side2_PageCont21");
                //$B5
                OnPropertyChanged("Preview_Side2_PageCont22");
                //$B6
                OnPropertyChanged("Preview_Side2_PageCont23");
                //$B7
                OnPropertyChanged("Preview_Side2_PageCont24");
                //$B8
                OnPropertyChanged("Preview_Side2_PageCont25");
                //$C0
                OnPropertyChanged("Preview_Side2_Number1");
                //$C1
                OnPropertyChanged("Preview_Side2_Number2");
                //$C2
                OnPropertyChanged("Preview_Side2_Number3");
                //$C3
                OnPropertyChanged("Preview_Side2_Number4");
                //$C4
                OnPropertyChanged("Preview_Side2_Number5");
                //$C5
                OnPropertyChanged("Preview_Side2_Number6");
                //$C6
                OnPropertyChanged("Preview_Side2_Number7");
                //$C7
                OnPropertyChanged("Preview_Side2_Number8");
                //$C8
                OnPropertyChanged("Preview_Side2_Number9");
                //$C9
                OnPropertyChanged("Preview_Side2_Number10");
                //$CA
                OnPropertyChanged("Preview_Side2_Number11");
                //$CB
                OnPropertyChanged("Preview_Side2_Number12");
                //$CC
                OnPropertyChanged("Preview_Side2_Number13");
                //$CD
                OnPropertyChanged("Preview_Side2_Number14");
                //$CE
                OnPropertyChanged("Preview_Side2_Number15");
                //$CF
                OnPropertyChanged("Preview_Side2_Number16");
                //$D0
                OnPropertyChanged("Preview_Side2_Number17");
                //$D1
                OnPropertyChanged("Preview_Side2_Number18");
                //$D2
                OnPropertyChanged("Preview_Side2_Number19");
                //$D3
                OnPropertyChanged("Preview_Side2_Number20");
                //$D4
                OnPropertyChanged("Preview_Side2_Number21");
                //$D5
                OnPropertyChanged("Preview_Side2_Number22");
                //$D6
                OnPropertyChanged("Preview_Side2_Number23");
                //$D7
                OnPropertyChanged("Preview_Side2_Number24");
                //$D8
                OnPropertyChanged("Preview_Side2_Number25");
                //$E0
                OnPropertyChanged("Preview_Side2_ColorPatch");
                //$EA
                OnPropertyChanged("Preview_Side2_ColorPatch_Left");
                //$EB
                OnPropertyChanged("Preview_Side2_ColorPatch_Top");
                //$F0
                OnPropertyChanged("Preview_Side2_JobInfo");
                //$FA
                OnPropertyChanged("Preview_Side2_JobInfo_Left");
                //$FB
                OnPropertyChanged("Preview_Side2_JobInfo_Top");
            }
            #endregion
        }
        #endregion

    }
}
