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
    using System.Windows.Input;
    using System.Runtime.CompilerServices;
    using System.Linq;
    using Telerik.Windows.Controls;
    using TalviTec.PPSP.Portability;
    using TalviTec.PPSP.ResourceManager.Cms;

    /// <summary>
    /// 画像ビューアのViewModel
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {

        #region プロパティ

        #region オレンジ

        /// <summary>
        /// オレンジ登録点１の表示
        /// </summary>
        public Visibility OrangePointNum1Visibility { get { return _orangePointNum1Visibility; } set { _orangePointNum1Visibility = value; OnPropertyChanged("OrangePointNum1Visibility"); } }

        /// <summary>
        /// オレンジ登録点２の表示
        /// </summary>
        public Visibility OrangePointNum2Visibility { get { return _orangePointNum2Visibility; } set { _orangePointNum2Visibility = value; OnPropertyChanged("OrangePointNum2Visibility"); } }

        /// <summary>
        /// オレンジ登録点３の表示
        /// </summary>
        public Visibility OrangePointNum3Visibility { get { return _orangePointNum3Visibility; } set { _orangePointNum3Visibility = value; OnPropertyChanged("OrangePointNum3Visibility"); } }

        /// <summary>
        /// オレンジ登録点４の表示
        /// </summary>
        public Visibility OrangePointNum4Visibility { get { return _orangePointNum4Visibility; } set { _orangePointNum4Visibility = value; OnPropertyChanged("OrangePointNum4Visibility"); } }

        /// <summary>
        /// オレンジナビゲータ登録点の表示マージン
        /// </summary>
        public Thickness OrangeNavigatorPointMargin { get { return _orangeNavigatorPointMargin; } set { _orangeNavigatorPointMargin = value; OnPropertyChanged("OrangeNavigatorPointMargin"); } }

        #endregion

        #region スプリンググリーン

        /// <summary>
        /// スプリンググリーン登録点の表示
        /// </summary>
        public Visibility SpringGreenPointVisibility { get { return _springGreenPointVisibility; } set { _springGreenPointVisibility = value; OnPropertyChanged("SpringGreenPointVisibility"); } }

        /// <summary>
        /// スプリンググリーン登録点の表示マージン
        /// </summary>
        public Thickness SpringGreenPointMargin { get { return _springGreenPointMargin; } set { _springGreenPointMargin = value; OnPropertyChanged("SpringGreenPointMargin"); } }

        /// <summary>
        /// スプリンググリーン登録点１の表示
        /// </summary>
        public Visibility SpringGreenPointNum1Visibility { get { return _springGreenPointNum1Visibility; } set { _springGreenPointNum1Visibility = value; OnPropertyChanged("SpringGreenPointNum1Visibility"); } }

        /// <summary>
        /// スプリンググリーン登録点２の表示
        /// </summary>
        public Visibility SpringGreenPointNum2Visibility { get { return _springGreenPointNum2Visibility; } set { _springGreenPointNum2Visibility = value; OnPropertyChanged("SpringGreenPointNum2Visibility"); } }

        /// <summary>
        /// スプリンググリーン登録点３の表示
        /// </summary>
        public Visibility SpringGreenPointNum3Visibility { get { return _springGreenPointNum3Visibility; } set { _springGreenPointNum3Visibility = value; OnPropertyChanged("SpringGreenPointNum3Visibility"); } }

        /// <summary>
        /// スプリンググリーン登録点４の表示
        /// </summary>
        public Visibility SpringGreenPointNum4Visibility { get { return _springGreenPointNum4Visibility; } set { _springGreenPointNum4Visibility = value; OnPropertyChanged("SpringGreenPointNum4Visibility"); } }

        /// <summary>
        /// スプリンググリーンナビゲータ登録点の表示マージン
        /// </summary>
        public Thickness SpringGreenNavigatorPointMargin { get { return _springGreenNavigatorPointMargin; } set { _springGreenNavigatorPointMargin = value; OnPropertyChanged("SpringGreenNavigatorPointMargin"); } }

        #endregion

        #region ブルーバイオレット

        /// <summary>
        /// ブルーバイオレット登録点の表示
        /// </summary>
        public Visibility BlueVioletPointVisibility { get { return _blueVioletPointVisibility; } set { _blueVioletPointVisibility = value; OnPropertyChanged("BlueVioletPointVisibility"); } }

        /// <summary>
        /// ブルーバイオレット登録点の表示マージン
        /// </summary>
        public Thickness BlueVioletPointMargin { get { return _blueVioletPointMargin; } set { _blueVioletPointMargin = value; OnPropertyChanged("BlueVioletPointMargin"); } }

        /// <summary>
        /// ブルーバイオレット登録点１の表示
        /// </summary>
        public Visibility BlueVioletPointNum1Visibility { get { return _blueVioletPointNum1Visibility; } set { _blueVioletPointNum1Visibility = value; OnPropertyChanged("BlueVioletPointNum1Visibility"); } }

        /// <summary>
        /// ブルーバイオレット登録点２の表示
        /// </summary>
        public Visibility BlueVioletPointNum2Visibility { get { return _blueVioletPointNum2Visibility; } set { _blueVioletPointNum2Visibility = value; OnPropertyChanged("BlueVioletPointNum2Visibility"); } }

        /// <summary>
        /// ブルーバイオレット登録点３の表示
        /// </summary>
        public Visibility BlueVioletPointNum3Visibility { get { return _blueVioletPointNum3Visibility; } set { _blueVioletPointNum3Visibility = value; OnPropertyChanged("BlueVioletPointNum3Visibility"); } }

        /// <summary>
        /// ブルーバイオレット登録点４の表示
        /// </summary>
        public Visibility BlueVioletPointNum4Visibility { get { return _blueVioletPointNum4Visibility; } set { _blueVioletPointNum4Visibility = value; OnPropertyChanged("BlueVioletPointNum4Visibility"); } }

        /// <summary>
        /// ブルーバイオレットナビゲータ登録点の表示マージン
        /// </summary>
        public Thickness BlueVioletNavigatorPointMargin { get { return _blueVioletNavigatorPointMargin; } set { _blueVioletNavigatorPointMargin = value; OnPropertyChanged("BlueVioletNavigatorPointMargin"); } }

        #endregion

        #region グレー

        /// <summary>
        /// グレー登録点の表示
        /// </summary>
        public Visibility GrayPointVisibility { get { return _grayPointVisibility; } set { _grayPointVisibility = value; OnPropertyChanged("GrayPointVisibility"); } }

        /// <summary>
        /// グレー登録点の表示マージン
        /// </summary>
        public Thickness GrayPointMargin { get { return _grayPointMargin; } set { _grayPointMargin = value; OnPropertyChanged("GrayPointMargin"); } }

        /// <summary>
        /// グレー登録点１の表示
        /// </summary>
        public Visibility GrayPointNum1Visibility { get { return _grayPointNum1Visibility; } set { _grayPointNum1Visibility = value; OnPropertyChanged("GrayPointNum1Visibility"); } }

        /// <summary>
        /// グレー登録点２の表示
        /// </summary>
        public Visibility GrayPointNum2Visibility { get { return _grayPointNum2Visibility; } set { _grayPointNum2Visibility = value; OnPropertyChanged("GrayPointNum2Visibility"); } }

        /// <summary>
        /// グレー登録点３の表示
        /// </summary>
        public Visibility GrayPointNum3Visibility { get { return _grayPointNum3Visibility; } set { _grayPointNum3Visibility = value; OnPropertyChanged("GrayPointNum3Visibility"); } }

        /// <summary>
        /// グレー登録点４の表示
        /// </summary>
        public Visibility GrayPointNum4Visibility { get { return _grayPointNum4Visibility; } set { _grayPointNum4Visibility = value; OnPropertyChanged("GrayPointNum4Visibility"); } }

        /// <summary>
        /// グレーナビゲータ登録点の表示マージン
        /// </summary>
        public Thickness GrayNavigatorPointMargin { get { return _grayNavigatorPointMargin; } set { _grayNavigatorPointMargin = value; OnPropertyChanged("GrayNavigatorPointMargin"); } }

        #endregion

        #region CMYKのコンボボックス

        /// <summary>
        /// CMYKの表示/非表示コマンド
        /// </summary>
        public DelegateCommand<ColorConcentrationItemModel> ShowColorImageCmd { get { return _showColorImageCmd; } }

        #endregion

        #endregion

        #region メソッド

        /// <summary>
        /// プレビューイメージの表示方法を設定します。
        /// </summary>
        private void SetPreViewShowKind()
        {
            // Clears the navigator resize flag before the layout is rebuilt, so later size
            // handling does not act on a stale change.
            NavigatorSizeChanged = false;
            if (IsColorSettingChecked)
            {
                // A value that does not parse as an integer leaves every layout property as it
                // was.
                int colorSettingValue = 0;
                if (int.TryParse(SelectedColorSettingValue, out colorSettingValue))
                {
                    // Any integer outside the three known layouts reaches the default branch and
                    // changes nothing.
                    var sliderColor = (ColorSettingEnum)colorSettingValue;
                    switch (sliderColor)
                    {
                        //1プレビュー表示
                        case ColorSettingEnum.ONEPREVIEW:
                            // With one preview, the preview spans all three rows of column 0, a
                            // vertical splitter sits in column 1, and the original image sits in
                            // column 2.
                            PreViewRowSpan = 3;
                            PreViewColumnSpan = 1;
                            PreViewShow = Visibility.Visible;

                            SplitterRow = 0;
                            SplitterColumn = 1;
                            SplitterWidth = 8d;
                            // The vertical splitter is 8 units wide and as tall as the image
                            // canvas.
                            SplitterHeight = ImageCanvasHeight;

                            PreViewOriginalRow = 0;
                            PreViewOriginalColumn = 2;

                            PreviewsShow = Visibility.Visible;

                            // Split layouts show both images side by side, so no single "current
                            // preview" caption is shown.
                            CurrentPreView = string.Empty;
                            break;
                        //2プレビュー表示
                        case ColorSettingEnum.TWOPREVIEW:
                            // With two previews, the preview spans all three columns of row 0, a
                            // horizontal splitter sits in row 1, and the original image sits in
                            // row 2.
                            PreViewRowSpan = 1;
                            PreViewColumnSpan = 3;
                            PreViewShow = Visibility.Visible;

                            SplitterRow = 1;
                            SplitterColumn = 0;
                            // The horizontal splitter is as wide as the image canvas and 8 units
                            // high.
                            SplitterWidth = ImageCanvasWidth;
                            SplitterHeight = 8d;

                            PreViewOriginalRow = 2;
                            PreViewOriginalColumn = 0;

                            PreviewsShow = Visibility.Visible;

                            CurrentPreView = string.Empty;
                            break;
                        //プレビュー非表示
                        case ColorSettingEnum.NOPREVIEW:
                            // With no preview, the image fills the whole 3×3 grid and the second
                            // pane is collapsed.
                            PreViewOriginalRow = 0;
                            PreViewOriginalColumn = 0;
                            PreViewRowSpan = 3;
                            PreViewColumnSpan = 3;
                            PreViewShow = Visibility.Visible;
                            PreviewsShow = Visibility.Collapsed;

                            // Only this layout shows the "applied" caption, because only the
                            // adjusted image is visible.
                            CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied;
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                // Same full-grid layout as the no-preview case, but without the "applied" caption
                // when color setting is off.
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
            // Starts with the cyan images, so cyan and any index not listed below both use the
            // cyan button images.
            string CONTROL_PANEL_BUTTON_IMAGE_SELECTED = "RIV_ProcessButton_CyanON";
            string CONTROL_PANEL_BUTTON_IMAGE_UNSELECTED = "RIV_ProcessButton_CyanOFF";
            switch (colorListIndex)
            {
                //Magenta
                case (int)ColorTypeNum.M:
                    CONTROL_PANEL_BUTTON_IMAGE_SELECTED = "RIV_ProcessButton_MagentaON";
                    CONTROL_PANEL_BUTTON_IMAGE_UNSELECTED = "RIV_ProcessButton_MagentaOFF";
                    break;
                //Yellow
                case (int)ColorTypeNum.Y:
                    CONTROL_PANEL_BUTTON_IMAGE_SELECTED = "RIV_ProcessButton_YellowON";
                    CONTROL_PANEL_BUTTON_IMAGE_UNSELECTED = "RIV_ProcessButton_YellowOFF";
                    break;
                //Black
                case (int)ColorTypeNum.K:
                    CONTROL_PANEL_BUTTON_IMAGE_SELECTED = "RIV_ProcessButton_BlackON";
                    CONTROL_PANEL_BUTTON_IMAGE_UNSELECTED = "RIV_ProcessButton_BlackOFF";
                    break;
                //Clear
                case (int)ColorTypeNum.CT:
                    CONTROL_PANEL_BUTTON_IMAGE_SELECTED = "RIV_ProcessButton_ClearON";
                    CONTROL_PANEL_BUTTON_IMAGE_UNSELECTED = "RIV_ProcessButton_ClearOFF";
                    break;
                default:

                    break;
            }
            // Writes into the list at colorListIndex, so the index must be a valid position in
            // ColorConcentrationData. A checked channel gets the "ON" image and an unchecked one
            // gets the "OFF" image.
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
            // A point number with no matching case is ignored, and no visibility changes.
            switch (pointNo)
            {
                // Red
                case (int)PointNumber.Red:
                    RedPointNum1Visibility = pointNum1Visibility;
                    RedPointNum2Visibility = pointNum2Visibility;
                    RedPointNum3Visibility = pointNum3Visibility;
                    RedPointNum4Visibility = pointNum4Visibility;
                    break;
                // Yellow
                case (int)PointNumber.Yellow:
                    YellowPointNum1Visibility = pointNum1Visibility;
                    YellowPointNum2Visibility = pointNum2Visibility;
                    YellowPointNum3Visibility = pointNum3Visibility;
                    YellowPointNum4Visibility = pointNum4Visibility;
                    break;
                // Green
                case (int)PointNumber.Green:
                    GreenPointNum1Visibility = pointNum1Visibility;
                    GreenPointNum2Visibility = pointNum2Visibility;
                    GreenPointNum3Visibility = pointNum3Visibility;
                    GreenPointNum4Visibility = pointNum4Visibility;
                    break;
                // LightBlue
                case (int)PointNumber.LightBlue:
                    LightBluePointNum1Visibility = pointNum1Visibility;
                    LightBluePointNum2Visibility = pointNum2Visibility;
                    LightBluePointNum3Visibility = pointNum3Visibility;
                    LightBluePointNum4Visibility = pointNum4Visibility;
                    break;
                // Blue
                case (int)PointNumber.Blue:
                    BluePointNum1Visibility = pointNum1Visibility;
                    BluePointNum2Visibility = pointNum2Visibility;
                    BluePointNum3Visibility = pointNum3Visibility;
                    BluePointNum4Visibility = pointNum4Visibility;
                    break;
                // Pink
                case (int)PointNumber.Pink:
                    PinkPointNum1Visibility = pointNum1Visibility;
                    PinkPointNum2Visibility = pointNum2Visibility;
                    PinkPointNum3Visibility = pointNum3Visibility;
                    PinkPointNum4Visibility = pointNum4Visibility;
                    break;
                // Orange
                case (int)PointNumber.Orange:
                    OrangePointNum1Visibility = pointNum1Visibility;
                    OrangePointNum2Visibility = pointNum2Visibility;
                    OrangePointNum3Visibility = pointNum3Visibility;
                    OrangePointNum4Visibility = pointNum4Visibility;
                    break;
                // SpringGreen
                case (int)PointNumber.SpringGreen:
                    SpringGreenPointNum1Visibility = pointNum1Visibility;
                    SpringGreenPointNum2Visibility = pointNum2Visibility;
                    SpringGreenPointNum3Visibility = pointNum3Visibility;
                    SpringGreenPointNum4Visibility = pointNum4Visibility;
                    break;
                // BlueViolet
                case (int)PointNumber.BlueViolet:
                    BlueVioletPointNum1Visibility = pointNum1Visibility;
                    BlueVioletPointNum2Visibility = pointNum2Visibility;
                    BlueVioletPointNum3Visibility = pointNum3Visibility;
                    BlueVioletPointNum4Visibility = pointNum4Visibility;
                    break;
                // Gray
                case (int)PointNumber.Gray:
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
            // A point number with no matching case is ignored, and no visibility changes.
            switch (PointNo)
            {
                //Red
                case (int)PointNumber.Red:
                    RedPointVisibility = PointNoVisibility;
                    break;
                //Yellow
                case (int)PointNumber.Yellow:
                    YellowPointVisibility = PointNoVisibility;
                    break;
                //Green
                case (int)PointNumber.Green:
                    GreenPointVisibility = PointNoVisibility;
                    break;
                //LightBlue
                case (int)PointNumber.LightBlue:
                    LightBluePointVisibility = PointNoVisibility;
                    break;
                //Blue
                case (int)PointNumber.Blue:
                    BluePointVisibility = PointNoVisibility;
                    break;
                //Pink
                case (int)PointNumber.Pink:
                    PinkPointVisibility = PointNoVisibility;
                    break;
                //Orange
                case (int)PointNumber.Orange:
                    OrangePointVisibility = PointNoVisibility;
                    break;
                //SpringGreen
                case (int)PointNumber.SpringGreen:
                    SpringGreenPointVisibility = PointNoVisibility;
                    break;
                //BlueViolet
                case (int)PointNumber.BlueViolet:
                    BlueVioletPointVisibility = PointNoVisibility;
                    break;
                //Gray
                case (int)PointNumber.Gray:
                    GrayPointVisibility = PointNoVisibility;
                    break;
            }
        }

        /// <summary>
        /// リストから該当する選択行をモデルの非リストに保存し、リストから削除する
        /// </summary>
        /// <param name="itemModel">選択行に対応する参照</param>
        private void HidenSelectedColorAdjustmentItem(ColorAdjustmentItemModel itemModel)
        {
            //表示対象外の行を取得
            List<ColorAdjustmentItemModel> hidenModelList = ColorAdjustmentData.Where(t => t.PointNum == itemModel.PointNum && t.PointNumTreeVisibility != itemModel.PointNumTreeVisibility).ToList();
            //取得した非表示行をモデルに保存
            hidenModelList.ForEach(p => Model._hidenColorAdjustmentItemList.Add(p));
            //モデルで保存した非表示行をリストから削除
            hidenModelList.ForEach(p => ColorAdjustmentData.Remove(p));
        }

        /// <summary>
        /// イメージ画像の調整した濃度を消除する
        /// </summary>
        public void ClearColorConcentrationData()
        {
            // Only the fields used by the current dialog type are reset. A device-link profile
            // keeps separate CMYK before/after and color-after readouts.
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
            // The pixel readout is cleared together with the density values, so no stale value
            // stays on screen.
            PixelInformation = string.Empty;
        }

        /// <summary>
        /// プレビュー画像上に表示する登録点のVisibilityを設定します。
        /// </summary>
        /// <returns>登録点辞書情報</returns>
        public Dictionary<int, Point> SetRegisterPointVisibility()
        {
            // Holds only the points that are checked, on the current page, and inside the image
            // frame. Other points are hidden through their visibility properties instead.
            Dictionary<int, Point> pageRegisterPointDict = new Dictionary<int, Point>();
            Point tmpPoint;
            double mag;
            foreach (ColorAdjustmentItemModel item in ColorAdjustmentData)
            {
                // Rows with an empty color kind name have their stored point rescaled when the
                // image resolution changes.
                if (item.PointColorKindName.Equals(string.Empty))
                {
                    tmpPoint = Model._registerPointDict[item.PointNum];
                    // The cast makes the ratio a floating-point division. For example, a
                    // resolution of 300 over an old resolution of 150 gives 2, so a point at (10,
                    // 20) moves to (20, 40).
                    mag = (double)Model.CurrentRIVImageResolution / OldRIVImageResolution;
                    tmpPoint.X = Model._registerPointDict[item.PointNum].X * mag;
                    tmpPoint.Y = Model._registerPointDict[item.PointNum].Y * mag;
                    // Point is a value type, so the scaled copy is put back by removing and
                    // re-adding the key.
                    Model._registerPointDict.Remove(item.PointNum);
                    Model._registerPointDict.Add(item.PointNum, tmpPoint);
                }

                // Rows whose check box is off are skipped entirely, and their point visibility is
                // left as it is.
                if (item.PointNumVisibility == Visibility.Visible)
                { //行がチェックボックスONである場合
                    if (item.Page.Equals(PageNo.ToString()))
                    { //ページ番号が一致する場合
                        if (item.PointNumImgVisibility == Visibility.Collapsed)
                        { //カット矢印チェックが非表示の場合

                            // 画像枠外の場合、Visiblyプロパティを設定する。
                            SetRegisterPointVisibility(item.PointNum, Visibility.Collapsed);

                        }
                        else
                        {
                            // 画像枠内の場合、登録点辞書に追加する。
                            pageRegisterPointDict.Add(item.PointNum, Model._registerPointDict[item.PointNum]);
                        }
                    }
                    else
                    {
                        // ページ番号が一致しない場合、Visiblyプロパティを設定する。
                        SetRegisterPointVisibility(item.PointNum, Visibility.Collapsed);
                    }
                }
            }

            // Stores the current resolution so the next call scales only by the change since this
            // call. Rows seen in this call are not scaled twice.
            OldRIVImageResolution = Model.CurrentRIVImageResolution;
            return pageRegisterPointDict;
        }

        /// <summary>
        /// 登録点辞書を取得します。
        /// </summary>
        /// <returns>登録点辞書情報</returns>
        public Dictionary<int, Point> SetRegisterPointDict()
        {
            // Converts the right-click position on the rotated and zoomed preview back into
            // unrotated image coordinates at magnification 1.
            Dictionary<int, Point> pageRegisterPointDict = new Dictionary<int, Point>();

            //登録点表示位置(X座標)の調整
            Point pointPosition = default(Point);
            // For an angle not listed here, the point stays at (0, 0).
            switch (ImageRotationAngle)
            {
                case (int)RotationAngleActual.ANGLE_0:
                    pointPosition.X = PreViewImageRightMousePosition.X / _viewMagnificationValue;
                    pointPosition.Y = PreViewImageRightMousePosition.Y / _viewMagnificationValue;
                    break;
                case (int)RotationAngleActual.ANGLE_90:
                    // For 90°, screen Y maps to image X and screen X counts back from the image
                    // height. For example, with magnification 0.5, a click at (100, 40) and height
                    // 800, the point is (80, 600).
                    pointPosition.X = PreViewImageRightMousePosition.Y / _viewMagnificationValue;
                    pointPosition.Y = PagePreViewImageHeight - (PreViewImageRightMousePosition.X / _viewMagnificationValue);
                    break;
                case (int)RotationAngleActual.ANGLE_180:
                    pointPosition.X = PagePreViewImageWidth - (PreViewImageRightMousePosition.X / _viewMagnificationValue);
                    pointPosition.Y = PagePreViewImageHeight - (PreViewImageRightMousePosition.Y / _viewMagnificationValue);
                    break;
                case (int)RotationAngleActual.ANGLE_270:
                    pointPosition.X = PagePreViewImageWidth - (PreViewImageRightMousePosition.Y / _viewMagnificationValue);
                    pointPosition.Y = PreViewImageRightMousePosition.X / _viewMagnificationValue;
                    break;
            }

            //登録点を追加
            int addKeyNo = (int)PointNumber.Red;

            // Takes the lowest free number starting from Red. If Red through Red+n−1 are all used,
            // the result is Red+n, so Add never hits an existing key.
            foreach (int key in Model._registerPointDict.Keys)
            {
                if (!Model._registerPointDict.Keys.Contains(addKeyNo))
                {
                    break;
                }
                addKeyNo++;
            }

            // The new point is stored in the model for later rescaling and also returned alone as
            // this page's new entry.
            Model._registerPointDict.Add(addKeyNo, pointPosition);
            pageRegisterPointDict.Add(addKeyNo, pointPosition);
            return pageRegisterPointDict;
        }

        /// <summary>
        /// 画像ローテーションを設定する
        /// </summary>
        /// <param name="isMagnificationChanged">倍率変更フラグ</param>
        public void SetPreViewImageRotationAngle(bool isMagnificationChanged = false)
        {
            int row;
            // If the rotation selection does not parse, the previous ImageRotationAngle is kept.
            if (int.TryParse(SelectedRotationAngle, out row))
            {
                ImageRotationAngle = _rotationAngleDict[(RotationAngleEnum)row];
            }

            switch (ImageRotationAngle)
            {
                case (int)RotationAngleActual.ANGLE_0:
                case (int)RotationAngleActual.ANGLE_180:
                    // The fit magnification is recomputed only when the selection equals "18". Any
                    // other selection keeps its own zoom.
                    if (SelectedMagnification.Equals(18.ToString(CultureInfo.InvariantCulture)))
                    {
                        SetPagePreViewMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                    }
                    // 画像キャンバスサイズを調整します
                    SetImageCanvasSize(PagePreViewImageViewWidth, PagePreViewImageViewHeight);

                    // ナビゲートキャンバスサイズを調整します
                    SetNavigatorMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                    SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                    SetNavigatorCanvasSize(NavigatorImageWidth, NavigatorImageHeight);

                    break;
                case (int)RotationAngleActual.ANGLE_90:
                case (int)RotationAngleActual.ANGLE_270:
                    // At 90° and 270°, width and height are swapped, so the fit, canvas and
                    // navigator canvas use the rotated extents.
                    if (SelectedMagnification.Equals(18.ToString(CultureInfo.InvariantCulture)))
                    {
                        SetPagePreViewMagnification(PagePreViewImageHeight, PagePreViewImageWidth);
                    }
                    // 画像キャンバスサイズを調整します
                    SetImageCanvasSize(PagePreViewImageViewHeight, PagePreViewImageViewWidth);

                    // ナビゲートキャンバスサイズを調整します
                    SetNavigatorMagnification(PagePreViewImageHeight, PagePreViewImageWidth);
                    // The navigator image itself always takes unrotated width and height. Only its
                    // canvas size is swapped.
                    SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                    SetNavigatorCanvasSize(NavigatorImageHeight, NavigatorImageWidth);

                    break;
            }

            // 移動可能な距離を設定します。
            SetImageMoveDistance();

            // プレビューウィンドウ枠の縦横長を設定します
            SetNavigatorRectangleSize();

            // ナビゲートキャンバスでの枠と色画像位置ポイントの移動可能な距離を設定します
            SetNavigatroRectangleMoveDistance(isMagnificationChanged);
        }

        /// <summary>
        /// ページプレビュー（カレントプレビュー）画像に倍率を設定します
        /// </summary>
        /// <param name="dblPagePreViewImageWidth">ズーム画像幅</param>
        /// <param name="dblPagePreViewImageHeight">ズーム画像高さ</param>
        public void ChangePagePreViewMagnification(double dblPagePreViewImageWidth, double dblPagePreViewImageHeight)
        {
            // The fit magnification is the smaller of the width and height ratios, so the whole
            // image fits. For example, 600/1200 = 0.5 and 400/400 = 1 give 0.5.
            double magValueTemp = 0;
            // カレントプレイビュー枠の縦横長を設定します
            _viewMagnificationValue = (ScrollNotExistPreViewWidth / dblPagePreViewImageWidth) < (ScrollNotExistPreViewHeight / dblPagePreViewImageHeight)
                ? (ScrollNotExistPreViewWidth / dblPagePreViewImageWidth)
                : (ScrollNotExistPreViewHeight / dblPagePreViewImageHeight);
            // Rounded to two places for display. 0.4567 shows as 46%.
            magValueTemp = Math.Round(_viewMagnificationValue, 2);


            // Stores the exact, unrounded fit value, so "fit to window" zooms without rounding
            // error.
            _magnificationDict[MagnificationEnum.FIT_TO_WINDOW] = _viewMagnificationValue;

            if (SelectedMagnification.Equals(18.ToString(CultureInfo.InvariantCulture)))
            {
                // Marks the change as coming from the selection, so the shared handler treats it
                // as a fit-to-window update.
                _selectedMagnificationChanged = true;
                Magnification = _model.GetDensityToPercent((uint)(magValueTemp * 100d), false);
                Magnification_SelChange();
                _magnificationSelectionDict[MagnificationEnum.ACTUAL_PIXEL] = ComboStrings.RasterImageViewerMagnification_100;
                _magnificationSelectionDict[MagnificationEnum.FIT_TO_WINDOW] = Magnification;
            }
            else
            {
                _selectedMagnificationChanged = false;
                double.TryParse(
                   Magnification.Substring(0, _viewMagnification.Length - 1),
                   out _viewMagnificationValue);
                // The parsed value is a percentage, so it is divided by 100 to get the scale
                // factor.
                _viewMagnificationValue = _viewMagnificationValue / 100d;
                Magnification_SelChange();
            }
            SetReductionAndExpansionButtonCommand();
        }

        /// <summary>
        /// ページプレビュー画像に倍率を設定します
        /// </summary>
        /// <param name="dblPagePreViewImageWidth">ズーム画像幅</param>
        /// <param name="dblPagePreViewImageHeight">ズーム画像高さ</param>
        public void SetPagePreViewMagnification(double dblPagePreViewImageWidth, double dblPagePreViewImageHeight)
        {
            double magValueTemp = 0;
            // カレントプレイビュー枠の縦横長を設定します
            _viewMagnificationValue = (ScrollNotExistPreViewWidth / dblPagePreViewImageWidth) < (ScrollNotExistPreViewHeight / dblPagePreViewImageHeight)
                ? (ScrollNotExistPreViewWidth / dblPagePreViewImageWidth)
                : (ScrollNotExistPreViewHeight / dblPagePreViewImageHeight);
            // The rounded value is compared with each preset, so the matching preset text is shown
            // when it matches exactly.
            magValueTemp = Math.Round(_viewMagnificationValue, 2);
            _selectedMagnificationChanged = false;
            foreach (MagnificationEnum key in _magnificationDict.Keys)
            {
                if (magValueTemp.Equals(_magnificationDict[key]))
                {
                    Magnification = _magnificationSelectionDict[key];
                    Magnification_SelChange();
                    break;
                }
            }
            // Recorded after the preset search, so the loop compares against the previous fit
            // value, not the new one.
            _magnificationDict[MagnificationEnum.FIT_TO_WINDOW] = _viewMagnificationValue;
            Magnification = _model.GetDensityToPercent((uint)(magValueTemp * 100d), false);
            Magnification_SelChange();
            // Keeps the combo entries in sync. "Actual pixel" always shows 100%, and "fit to
            // window" shows the newly computed percentage.
            _magnificationSelectionDict[MagnificationEnum.ACTUAL_PIXEL] = ComboStrings.RasterImageViewerMagnification_100;
            _magnificationSelectionDict[MagnificationEnum.FIT_TO_WINDOW] = Magnification;
            SetReductionAndExpansionButtonCommand();
        }

        /// <summary>
        /// プレビューウィンドウのイメージに倍率を設定します
        /// </summary>
        /// <param name="magnification">倍率</param>
        /// <param name="startPoint">マウス開始座標</param>
        public void SetPreViewWindowMagnification(double magnification, Point startPoint)
        {
            // Clears the model's selection first, so the combo shows a free zoom value instead of
            // a preset.
            SetReductionAndExpansionButtonCommand();
            _model.SelectedMagnification = string.Empty;

            // Rotation and canvas sizes are refreshed before the new magnification is applied, and
            // are refreshed again below with the new view size.
            SetPreViewImageRotationAngle();
            _viewMagnificationValue = magnification;
            // コンボボックが下のように表示
            SelectedMagnification = string.Empty;
            ShowMagnification = Math.Round(magnification, 2);
            Magnification = _model.GetDensityToPercent((uint)(Math.Round(magnification, 2) * 100d), false);
            _selectedMagnificationChanged = false;
            Magnification_SelChange();

            // 表示画像サイズを設定します。
            PagePreViewImageViewWidth = PagePreViewImageWidth * magnification;
            PagePreViewImageViewHeight = PagePreViewImageHeight * magnification;

            // 回転角度に応じたキャンバスサイズ
            switch (ImageRotationAngle)
            {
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
                    // The navigator image always takes unrotated sizes. Only the canvas size is
                    // swapped for 90° and 270°.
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

            // Scroll offset is restored from the navigator frame position before the move range
            // and rotation are recalculated.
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
            // Converts the offset to unzoomed coordinates, then to the new zoom. For example, 400
            // at 1× becomes 800 at 2×.
            double posX = positionX / oldMagnification;
            double posY = positionY / oldMagnification;
            posX = posX * newMagnification;
            posY = posY * newMagnification;
            // When called from a zoom change, the position is centered in the visible view minus
            // the scrollbar width. Otherwise it is centered in the scrollbar-free area.
            if (isFromMagnification)
            {
                PreViewImageHorizontalOffset = posX - (PreViewWindowViewWidth - SCROLLBAR_WIDTH) / 2;
                PreViewImageVerticalOffset = posY - (PreViewWindowViewHeight - SCROLLBAR_WIDTH) / 2;
            }
            else
            {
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

        #region ビジネスロジック

        #region Commandハンドラ

        #region CMYK
        /// <summary>
        /// CMYK表示コマンド
        /// </summary>
        /// <param name="parameter">ContorllModel</param>
        public void ShowColorImageExecute(object parameter)
        {
            // Any color type other than C, M, Y or K toggles the clear channel.
            switch (SelectedColorItem.ColorType)
            {
                case (int)ColorTypeNum.C:
                    IsCheckedC = !IsCheckedC;
                    break;
                case (int)ColorTypeNum.M:
                    IsCheckedM = !IsCheckedM;
                    break;
                case (int)ColorTypeNum.Y:
                    IsCheckedY = !IsCheckedY;
                    break;
                case (int)ColorTypeNum.K:
                    IsCheckedK = !IsCheckedK;
                    break;
                default:
                    IsCheckedCT = !IsCheckedCT;
                    break;
            }
        }

        /// <summary>
        /// CMYK表示コマンド
        /// </summary>
        /// <param name="parameter">ControllModel</param>
        /// <returns>True</returns>
        public bool ShowColorImageCanExecute(object parameter)
        {
            // The command is always enabled.
            return true;
        }
        #endregion
        #region テキスト画像
        /// <summary>テキスト画像選択コマンド</summary>
        public TextSelectCommand TextSelectCmd { get { return _textSelectCmd ?? (_textSelectCmd = new TextSelectCommand()); } }
        /// <summary>テキスト画像補正コマンド</summary>
        public TextEditCommand TextEditCmd { get { return _textEditCmd ?? (_textEditCmd = new TextEditCommand()); } }
        #endregion
        #region フォト画像
        /// <summary>フォト画像選択コマンド</summary>
        public PhotoSelectCommand PhotoSelectCmd { get { return _photoSelectCmd ?? (_photoSelectCmd = new PhotoSelectCommand()); } }
        /// <summary>フォト画像補正コマンド</summary>
        public PhotoEditCommand PhotoEditCmd { get { return _photoEditCmd ?? (_photoEditCmd = new PhotoEditCommand()); } }
        #endregion

        #endregion

        /// <summary>
        /// フォト画像の補正選択時にChecked/Uncheckedのイベントと、0%の色差分表示、色見本の更新処理を行います。
        /// </summary>
        public bool IsUserAdjustmentPhotoChecked
        {
            get { return _model.IsUserAdjustmentPhotoChecked; }
            set
            {
                // The progress indicator is shown before the state change and follows the same
                // path as the slower updates below.
                Model.ShowRIVProgressFactory(0, false);
                _model.IsUserAdjustmentPhotoChecked = value;
                // Both photo commands depend on this flag, so their enabled state is refreshed
                // immediately.
                PhotoSelectCmd.RaiseCanExecuteChanged();
                PhotoEditCmd.RaiseCanExecuteChanged();
                if (_model.IsUserAdjustmentPhotoChecked)
                {
                    // When a curve name is set, the profile path is resolved first, and the normal
                    // point refresh is skipped here.
                    if (!string.IsNullOrEmpty(UserAdjustmentPhotoCurveName))
                    {
                        PhotoCheckGetProfilePath();
                        return;
                    }
                }
                // Runs when the option is turned off, or when it is on with no curve name.
                UpdatePointInfoForPhotoCheckedAsync();
            }
        }
        #endregion

        #endregion
    }
}
