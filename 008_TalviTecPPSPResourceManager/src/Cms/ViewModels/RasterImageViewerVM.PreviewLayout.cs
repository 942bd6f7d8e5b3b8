/*
 * Drives the layout and state of the raster image viewer's preview area. SetPreViewShowKind turns
 * the parsed color-setting value into grid spans, splitter geometry and original-preview
 * placement. SetPreViewWindowMagnification and SetPreViewImageOffset recompute image, canvas,
 * navigator and scroll values when the zoom changes. The remaining methods swap the ON/OFF button
 * image of a color entry, toggle register-point visibilities, clear the density readouts and
 * refresh photo-adjustment state. All of them work by writing view-model properties and calling
 * sibling methods of the same partial class, so the order of those calls matters.
 */
using System.Windows.Media.Imaging;
namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    using System.Globalization;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Foundation;
    using System.Collections.Generic;
    using System;
    using System.Windows;
    using Application = System.Windows.Application;
    using System.Windows.Input;
    using System.Runtime.CompilerServices;
    using System.Linq;
    using Telerik.Windows.Controls;
    using TalviTec.PPSP.Portability;
    using BitmapImage = System.Windows.Media.Imaging.BitmapImage;
    using TalviTec.PPSP.ResourceManager.Cms;

    /// <summary>
    /// 画像ビューアのViewModel
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {



        #region メソッド

        /// <summary>
        /// プレビューイメージの表示方法を設定します。
        /// </summary>
        private void SetPreViewShowKind()
        {
            // Reset first, before any branch runs, so it is false even when the setting below
            // fails to parse and nothing else changes.
            NavigatorSizeChanged = false;
            // When the color setting is unchecked, the else branch shows one full-size preview and
            // collapses the comparison previews, whatever SelectedColorSettingValue holds.
            if (IsColorSettingChecked)
            {
                int colorSettingValue = 0;
                // A null, empty or non-numeric SelectedColorSettingValue fails TryParse, so the
                // previous layout stays in place.
                if (int.TryParse(SelectedColorSettingValue, out colorSettingValue))
                {
                    // C# lets any int be cast to the enum. A value that names no member reaches
                    // default, and the layout is left as it was.
                    var sliderColor = (SelectedColorSetting)colorSettingValue;
                    switch (sliderColor)
                    {
                        //1プレビュー表示
                        case SelectedColorSetting.VERTICALLY:
                            // Side-by-side layout in a three-column grid: the preview spans all
                            // three rows, column 1 holds an 8-wide splitter, and the original
                            // preview sits at column 2. SplitterHeight copies ImageCanvasHeight at
                            // call time, so a later canvas resize is not reflected until this
                            // method runs again.
                            PreViewRowSpan = 3;
                            PreViewColumnSpan = 1;
                            PreViewShow = Visibility.Visible;

                            SplitterRow = 0;
                            SplitterColumn = 1;
                            SplitterWidth = 8d;
                            SplitterHeight = ImageCanvasHeight;

                            PreViewOriginalRow = 0;
                            PreViewOriginalColumn = 2;

                            PreviewsShow = Visibility.Visible;

                            // In both split layouts the current-preview label is cleared, because
                            // the preview and the original are shown together.
                            CurrentPreView = string.Empty;
                            break;
                        //2プレビュー表示
                        case SelectedColorSetting.HORIZONTALLY:
                            // Transposed version of the vertical case: the preview spans three
                            // columns of row 0, an 8-high splitter as wide as ImageCanvasWidth
                            // fills row 1, and the original preview goes to row 2.
                            PreViewRowSpan = 1;
                            PreViewColumnSpan = 3;
                            PreViewShow = Visibility.Visible;

                            SplitterRow = 1;
                            SplitterColumn = 0;
                            SplitterWidth = ImageCanvasWidth;
                            SplitterHeight = 8d;

                            PreViewOriginalRow = 2;
                            PreViewOriginalColumn = 0;

                            PreviewsShow = Visibility.Visible;

                            CurrentPreView = string.Empty;
                            break;
                        //プレビュー非表示
                        case SelectedColorSetting.ALTERNATELY:
                            // The original and the preview share cell 0,0 with a full 3x3 span,
                            // and the comparison previews are collapsed, so only one image
                            // occupies the area.
                            PreViewOriginalRow = 0;
                            PreViewOriginalColumn = 0;
                            PreViewRowSpan = 3;
                            PreViewColumnSpan = 3;
                            PreViewShow = Visibility.Visible;
                            PreviewsShow = Visibility.Collapsed;

                            // This is the only branch that sets a non-empty label; it tells the
                            // user which image is currently shown.
                            CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied;
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                // Same grid as the ALTERNATELY case, but with an empty label.
                PreViewOriginalRow = 0;
                PreViewOriginalColumn = 0;
                PreViewRowSpan = 3;
                PreViewColumnSpan = 3;
                PreViewShow = Visibility.Visible;
                PreviewsShow = Visibility.Collapsed;

                CurrentPreView = string.Empty;
            }
        }

        /// <summary>
        /// 選択中の退避色調整画像を表示対象色調整画像にマージします。
        /// </summary>
        /// <param name="colorListIndex">色インデックス</param>
        /// <param name="checkValue">画像表示フラグ</param>
        private void ChangeColorImage(int colorListIndex, bool checkValue)
        {
            // The Cyan keys are the defaults. Cyan, and any index matching none of the cases
            // below, keeps them.
            string CONTROL_PANEL_BUTTON_IMAGE_SELECTED = "RIV_ProcessButton_CyanON";
            string CONTROL_PANEL_BUTTON_IMAGE_UNSELECTED = "RIV_ProcessButton_CyanOFF";
            switch (colorListIndex)
            {
                //Magenta
                case (int)IMAGEDECOMPOSITION_COLOR_TYPE.MAGENTA:
                    CONTROL_PANEL_BUTTON_IMAGE_SELECTED = "RIV_ProcessButton_MagentaON";
                    CONTROL_PANEL_BUTTON_IMAGE_UNSELECTED = "RIV_ProcessButton_MagentaOFF";
                    break;
                //Yellow
                case (int)IMAGEDECOMPOSITION_COLOR_TYPE.YELLOW:
                    CONTROL_PANEL_BUTTON_IMAGE_SELECTED = "RIV_ProcessButton_YellowON";
                    CONTROL_PANEL_BUTTON_IMAGE_UNSELECTED = "RIV_ProcessButton_YellowOFF";
                    break;
                //Black
                case (int)IMAGEDECOMPOSITION_COLOR_TYPE.BLACK:
                    CONTROL_PANEL_BUTTON_IMAGE_SELECTED = "RIV_ProcessButton_BlackON";
                    CONTROL_PANEL_BUTTON_IMAGE_UNSELECTED = "RIV_ProcessButton_BlackOFF";
                    break;
                //Clear
                case (int)IMAGEDECOMPOSITION_COLOR_TYPE.CT:
                    CONTROL_PANEL_BUTTON_IMAGE_SELECTED = "RIV_ProcessButton_ClearON";
                    CONTROL_PANEL_BUTTON_IMAGE_UNSELECTED = "RIV_ProcessButton_ClearOFF";
                    break;
                default:

                    break;
            }
            // Example: the YELLOW index with checkValue true loads the resource
            // "RIV_ProcessButton_YellowON" into that entry's ColorImage. colorListIndex must be a
            // valid index into ColorConcentrationData. A resource of any type other than
            // BitmapImage makes the cast throw InvalidCastException.
            ColorConcentrationData[colorListIndex].ColorImage = checkValue ? (BitmapImage)Application.Current.Resources[CONTROL_PANEL_BUTTON_IMAGE_SELECTED] : (BitmapImage)Application.Current.Resources[CONTROL_PANEL_BUTTON_IMAGE_UNSELECTED];
        }

        /// <summary>
        /// 登録点のVisibilityを設定します。
        /// </summary>
        /// <param name="pointNo">登録点番号</param>
        /// <param name="pointNum1Visibility">登録点１のVisibility</param>
        /// <param name="pointNum2Visibility">登録点２のVisibility</param>
        /// <param name="pointNum3Visibility">登録点３のVisibility</param>
        /// <param name="pointNum4Visibility">登録点４のVisibility</param>
        private void SetRegisterPointVisibility(int pointNo, Visibility pointNum1Visibility, Visibility pointNum2Visibility, Visibility pointNum3Visibility, Visibility pointNum4Visibility)
        {
            // Sets all four numbered visibilities of one colored register point at once. A pointNo
            // that matches none of the ten RegisterPoint values is silently ignored.
            switch (pointNo)
            {
                // Red
                case (int)RegisterPoint.POINT_RED:
                    RedPointNum1Visibility = pointNum1Visibility;
                    RedPointNum2Visibility = pointNum2Visibility;
                    RedPointNum3Visibility = pointNum3Visibility;
                    RedPointNum4Visibility = pointNum4Visibility;
                    break;
                // Yellow
                case (int)RegisterPoint.POINT_YELLOW:
                    YellowPointNum1Visibility = pointNum1Visibility;
                    YellowPointNum2Visibility = pointNum2Visibility;
                    YellowPointNum3Visibility = pointNum3Visibility;
                    YellowPointNum4Visibility = pointNum4Visibility;
                    break;
                // Green
                case (int)RegisterPoint.POINT_GREEN:
                    GreenPointNum1Visibility = pointNum1Visibility;
                    GreenPointNum2Visibility = pointNum2Visibility;
                    GreenPointNum3Visibility = pointNum3Visibility;
                    GreenPointNum4Visibility = pointNum4Visibility;
                    break;
                // LightBlue
                case (int)RegisterPoint.POINT_LIGHTBLUE:
                    LightBluePointNum1Visibility = pointNum1Visibility;
                    LightBluePointNum2Visibility = pointNum2Visibility;
                    LightBluePointNum3Visibility = pointNum3Visibility;
                    LightBluePointNum4Visibility = pointNum4Visibility;
                    break;
                // Blue
                case (int)RegisterPoint.POINT_BLUE:
                    BluePointNum1Visibility = pointNum1Visibility;
                    BluePointNum2Visibility = pointNum2Visibility;
                    BluePointNum3Visibility = pointNum3Visibility;
                    BluePointNum4Visibility = pointNum4Visibility;
                    break;
                // Pink
                case (int)RegisterPoint.POINT_PINK:
                    PinkPointNum1Visibility = pointNum1Visibility;
                    PinkPointNum2Visibility = pointNum2Visibility;
                    PinkPointNum3Visibility = pointNum3Visibility;
                    PinkPointNum4Visibility = pointNum4Visibility;
                    break;
                // Orange
                case (int)RegisterPoint.POINT_ORANGE:
                    OrangePointNum1Visibility = pointNum1Visibility;
                    OrangePointNum2Visibility = pointNum2Visibility;
                    OrangePointNum3Visibility = pointNum3Visibility;
                    OrangePointNum4Visibility = pointNum4Visibility;
                    break;
                // SpringGreen
                case (int)RegisterPoint.POINT_SPRINGGREEN:
                    SpringGreenPointNum1Visibility = pointNum1Visibility;
                    SpringGreenPointNum2Visibility = pointNum2Visibility;
                    SpringGreenPointNum3Visibility = pointNum3Visibility;
                    SpringGreenPointNum4Visibility = pointNum4Visibility;
                    break;
                // BlueViolet
                case (int)RegisterPoint.POINT_BLUEVIOLET:
                    BlueVioletPointNum1Visibility = pointNum1Visibility;
                    BlueVioletPointNum2Visibility = pointNum2Visibility;
                    BlueVioletPointNum3Visibility = pointNum3Visibility;
                    BlueVioletPointNum4Visibility = pointNum4Visibility;
                    break;
                // Gray
                case (int)RegisterPoint.POINT_GRAY:
                    GrayPointNum1Visibility = pointNum1Visibility;
                    GrayPointNum2Visibility = pointNum2Visibility;
                    GrayPointNum3Visibility = pointNum3Visibility;
                    GrayPointNum4Visibility = pointNum4Visibility;
                    break;
            }
        }

        /// <summary>
        /// 登録点のVisibilityを設定します。
        /// </summary>
        /// <param name="PointNo">登録点番号</param>
        /// <param name="PointNoVisibility">登録点のVisibility</param>
        private void SetRegisterPointVisibility(int PointNo, Visibility PointNoVisibility)
        {
            // Sets only the overall visibility of one colored point and leaves its four numbered
            // visibilities untouched, so hiding a point and its numbers takes both overloads. An
            // unknown PointNo is ignored.
            switch (PointNo)
            {
                //Red
                case (int)RegisterPoint.POINT_RED:
                    RedPointVisibility = PointNoVisibility;
                    break;
                //Yellow
                case (int)RegisterPoint.POINT_YELLOW:
                    YellowPointVisibility = PointNoVisibility;
                    break;
                //Green
                case (int)RegisterPoint.POINT_GREEN:
                    GreenPointVisibility = PointNoVisibility;
                    break;
                //LightBlue
                case (int)RegisterPoint.POINT_LIGHTBLUE:
                    LightBluePointVisibility = PointNoVisibility;
                    break;
                //Blue
                case (int)RegisterPoint.POINT_BLUE:
                    BluePointVisibility = PointNoVisibility;
                    break;
                //Pink
                case (int)RegisterPoint.POINT_PINK:
                    PinkPointVisibility = PointNoVisibility;
                    break;
                //Orange
                case (int)RegisterPoint.POINT_ORANGE:
                    OrangePointVisibility = PointNoVisibility;
                    break;
                //SpringGreen
                case (int)RegisterPoint.POINT_SPRINGGREEN:
                    SpringGreenPointVisibility = PointNoVisibility;
                    break;
                //BlueViolet
                case (int)RegisterPoint.POINT_BLUEVIOLET:
                    BlueVioletPointVisibility = PointNoVisibility;
                    break;
                //Gray
                case (int)RegisterPoint.POINT_GRAY:
                    GrayPointVisibility = PointNoVisibility;
                    break;
            }
        }

        /// <summary>
        /// イメージ画像の調整した濃度を消除する
        /// </summary>
        public void ClearColorConcentrationData()
        {
            // The opening type decides which fields are reset. The device-link-profile dialog uses
            // the CMYK before/after fields and the color-after field; every other type uses the
            // plain before/after pair. Numbers become 0.0 and their view texts become empty.
            foreach (var item in ColorConcentrationData)
            {
                if (OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
                {
                    item.ColorConcentrationCMYKBeforeApply = default(double);
                    item.ColorConcentrationCMYKBeforeApplyViewText = string.Empty;

                    item.ColorConcentrationCMYKAfterApply = default(double);
                    item.ColorConcentrationCMYKAfterApplyViewText = string.Empty;

                    item.ColorConcentrationColorAfterApply = default(double);
                    item.ColorConcentrationColorAfterApplyViewText = string.Empty;
                }
                else
                {
                    item.ColorConcentrationAfterApply = default(double);
                    item.ColorConcentrationAfterApplyViewText = string.Empty;

                    item.ColorConcentrationBeforeApply = default(double);
                    item.ColorConcentrationBeforeApplyViewText = string.Empty;
                }
            }
            // Cleared once after the loop, so it is reset even when ColorConcentrationData is
            // empty.
            PixelInformation = string.Empty;
        }

        /// <summary>
        /// プレビューウィンドウのイメージに倍率を設定します
        /// </summary>
        /// <param name="magnification">倍率</param>
        /// <param name="startPoint">マウス開始座標</param>
        public void SetPreViewWindowMagnification(double magnification, Point startPoint)
        {
            // SetPreViewImageRotationAngle runs before the switch below, which reads
            // ImageRotationAngle to choose the canvas orientation.
            SetReductionAndExpansionButtonCommand();
            _model.SelectedMagnification = string.Empty;

            SetPreViewImageRotationAngle();
            // The unrounded value is kept here, while ShowMagnification and Magnification use the
            // value rounded to two decimals.
            _viewMagnificationValue = magnification;
            // コンボボックが下のように表示
            SelectedMagnification = string.Empty;
            ShowMagnification = Math.Round(magnification, 2);
            // Example: magnification 1.5 rounds to 1.5, times 100 gives 150, and (uint)150 is
            // passed to GetDensityToPercent to build the displayed percentage.
            Magnification = _model.GetDensityToPercent((uint)(Math.Round(magnification, 2) * 100d), false);
            _selectedMagnificationChanged = false;
            Magnification_SelChange();

            // 表示画像サイズを設定します。
            PagePreViewImageViewWidth = PagePreViewImageWidth * magnification;
            PagePreViewImageViewHeight = PagePreViewImageHeight * magnification;

            // 回転角度に応じたキャンバスサイズ
            switch (ImageRotationAngle)
            {
                // At 0° and 180° width and height are passed in order. At 90° and 270° they are
                // swapped for the image canvas and the navigator magnification, so 1200×900
                // becomes a canvas 900 wide and 1200 tall. SetNavigatorImageSize always gets the
                // unrotated width and height. Any other ImageRotationAngle matches no case and
                // leaves all canvas sizes unchanged.
                case (int)RotationAngleActual.ANGLE_0:
                case (int)RotationAngleActual.ANGLE_180:
                    // 画像キャンバスサイズを調整します
                    SetImageCanvasSize(PagePreViewImageViewWidth, PagePreViewImageViewHeight);

                    // ナビゲートキャンバスサイズを調整します
                    SetNavigatorMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                    SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                    SetNavigatorCanvasSize(NavigatorImageWidth, NavigatorImageHeight);

                    break;
                case (int)RotationAngleActual.ANGLE_90:
                case (int)RotationAngleActual.ANGLE_270:
                    // 画像キャンバスサイズを調整します
                    SetImageCanvasSize(PagePreViewImageViewHeight, PagePreViewImageViewWidth);

                    // ナビゲートキャンバスサイズを調整します
                    SetNavigatorMagnification(PagePreViewImageHeight, PagePreViewImageWidth);
                    SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                    SetNavigatorCanvasSize(NavigatorImageHeight, NavigatorImageWidth);

                    break;
            }

            // 移動可能な距離を設定します。
            SetImageMoveDistance();
            // プレビューウィンドウ枠の縦横長を設定します
            SetNavigatorRectangleSize();

            // ナビゲートキャンバスでの枠と色画像位置ポイントの移動可能な距離を設定します
            SetNavigatroRectangleMoveDistance(false);
        }

        /// <summary>
        /// 環境設定ダイアログ表示終了後の倍率を設定します。
        /// </summary>
        public void EnvironmentSetMagnification()
        {

            // Calls the two-argument SetPreViewImageOffset overload with the navigator rectangle's
            // position, not the five-argument overload in this file. The steps then run in order:
            // move distances, rotation, register points from _visiblePointDict, navigator margins,
            // and the zoom button commands.
            SetPreViewImageOffset(NavigatorRectangleMoveX, NavigatorRectangleMoveY);

            // 移動可能な距離を設定します。
            SetImageMoveDistance();

            // 画像ローテーション
            SetPreViewImageRotationAngle();

            // 色画像位置ポイントの表示位置の変更を行います
            SetRegisterPointProperty(_visiblePointDict);

            // ナビゲートキャンバスでの枠と色画像位置ポイントの表示位置の変更を行います
            SetNavigatorRegisterMargin();
            SetReductionAndExpansionButtonCommand();
        }

        /// <summary>
        /// オリジナルプレビューウィンドウのプロパティを設定します。
        /// </summary>
        /// <param name="originalImageCanvasCursor">オリジナルプレビュー画像のカーソル</param>
        /// <param name="originalPreViewCursorImageCanvasVisibility">オリジナルプレビュー画像のカーソルキャンバスビジブル</param>
        /// <param name="originalPreViewCursorUrl">オリジナルプレビュー画像のカーソルURL</param>
        public void SetOriginalPreViewWindowProperty(Cursor originalImageCanvasCursor
            , Visibility originalPreViewCursorImageCanvasVisibility
            , string originalPreViewCursorUrl)
        {
            // Plain assignments with no validation; the caller supplies a consistent cursor,
            // overlay visibility and cursor image path.
            OriginalImageCanvasCursor = originalImageCanvasCursor;

            OriginalPreViewCursorImageCanvasVisibility = originalPreViewCursorImageCanvasVisibility;

            OriginalPreViewCursorUrl = originalPreViewCursorUrl;

        }

        /// <summary>
        /// プレビューウィンドウのイメージ画像スクロール位置を設定します
        /// </summary>
        /// <param name="positionX">Offset X</param>
        /// <param name="positionY">Offset y</param>
        /// <param name="oldMagnification">現在の倍率</param>
        /// <param name="newMagnification">これから使う倍率</param>
        /// <param name="isFromMagnification">倍率変化フラグ</param>
        public void SetPreViewImageOffset(double positionX, double positionY, double oldMagnification, double newMagnification, bool isFromMagnification = false)
        {
            // The position is first divided by the old magnification to get image coordinates,
            // then scaled by the new one. Example: positionX 300 at 1.0 rescaled to 2.0 gives 600.
            // An oldMagnification of zero produces infinite or NaN offsets, not an exception.
            double posX = positionX / oldMagnification;
            double posY = positionY / oldMagnification;
            posX = posX * newMagnification;
            posY = posY * newMagnification;
            if (isFromMagnification)
            {
                // When the change comes from a magnification change, the point is centered in the
                // visible width after SCROLLBAR_WIDTH is subtracted. Example: with a view width of
                // 517 and a scrollbar of 17, 600 − 250 gives an offset of 350.
                PreViewImageHorizontalOffset = posX - (PreViewWindowViewWidth - SCROLLBAR_WIDTH) / 2;
                PreViewImageVerticalOffset = posY - (PreViewWindowViewHeight - SCROLLBAR_WIDTH) / 2;
            }
            else
            {
                // Otherwise the point is centered using the preview size measured without
                // scrollbars, so the result differs from the branch above by half the scrollbar
                // width.
                PreViewImageHorizontalOffset = posX - ScrollNotExistPreViewWidth / 2;
                PreViewImageVerticalOffset = posY - ScrollNotExistPreViewHeight / 2;
            }
        }

        /// <summary>
        /// プレビューウィンドウのプロパティを設定します。
        /// </summary>
        /// <param name="imageCanvasCursor">プレビュー画像のカーソル</param>
        /// <param name="preViewCursorImageCanvasVisibility">プレビュー画像のカーソルキャンバスビジブル</param>
        /// <param name="preViewCursorUrl">プレビュー画像のカーソルURL</param>
        public void SetPreViewWindowProperty(Cursor imageCanvasCursor
            , Visibility preViewCursorImageCanvasVisibility
            , string preViewCursorUrl)
        {
            ImageCanvasCursor = imageCanvasCursor;

            PreViewCursorImageCanvasVisibility = preViewCursorImageCanvasVisibility;

            PreViewCursorUrl = preViewCursorUrl;
        }

        /// <summary>
        /// CMYK表示コマンド
        /// </summary>
        /// <param name="parameter">ControllModel</param>
        /// <returns>True</returns>
        public bool ShowColorImageCanExecute(object parameter)
        {
            // The command is always executable, so its button is never disabled by this check.
            return true;
        }
        #endregion


        /// <summary>
        /// フォト画像の補正選択時にChecked/Uncheckedのイベントと、0%の色差分表示、色見本の更新処理を行います。
        /// </summary>
        public bool IsUserAdjustmentPhotoChecked
        {
            // The getter passes straight through to the model; the view model keeps no separate
            // copy.
            get { return _model.IsUserAdjustmentPhotoChecked; }
            set
            {
                // No equality check is made, so assigning the current value runs the whole
                // sequence again. The progress display starts before the model changes, and both
                // photo commands then re-query CanExecute against the new value.
                Model.ShowRIVProgressFactory(0, false);
                _model.IsUserAdjustmentPhotoChecked = value;
                PhotoSelectCmd.RaiseCanExecuteChanged();
                PhotoEditCmd.RaiseCanExecuteChanged();
                if (_model.IsUserAdjustmentPhotoChecked)
                {
                    // Checked with a non-empty curve name resolves the profile path and returns
                    // early, skipping the point-info update. Unchecked, or checked with a null or
                    // empty name, falls through to UpdatePointInfoForPhotoCheckedAsync.
                    if (!string.IsNullOrEmpty(UserAdjustmentPhotoCurveName))
                    {
                        PhotoCheckGetProfilePath();
                        return;
                    }
                }
                UpdatePointInfoForPhotoCheckedAsync();
            }
        }

    }
}
