/*
 * Keeps the raster page viewer's zoom, rotation, navigator, cursors, register points and
 * adjustment flags consistent with the model. Changing SelectedMagnification or
 * SelectedRotationAngle drives SetPreViewImageRotationAngle. That method orders width and height
 * by angle, resizes the image canvas and navigator, then recomputes move distances and the
 * navigator rectangle. Zoom is held as a numeric factor in _viewMagnificationValue, as percentage
 * text in Magnification, and in the preset tables _magnificationDict and
 * _magnificationSelectionDict, whose FIT_TO_WINDOW entries are rewritten to the current fit.
 * Register points live in the model's _registerPointDict in unrotated, unzoomed image coordinates.
 * SetRegisterPointDict adds points from a right click, and SetRegisterPointVisibility rescales
 * them and picks those to draw. Many properties forward to the model, some without change
 * notification.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Imaging;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Foundation.Resources.Messages;

    using TalviTec.PPSP.ResourceManager.Cms.Models;

    /// <summary>
    /// ラスタイメージビューア画面VM
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        #region メソッド

        /// <summary>
        /// ナビゲーターの表示位置を設定する
        /// </summary>
        public Dictionary<int, Point> SetRegisterPointVisibility()
        {
            // Receives only the points to draw on the current page; points that are hidden or on
            // other pages are left out.
            Dictionary<int, Point> currentDict = new Dictionary<int, Point>();
            Point registorPoint;

            foreach (ColorAdjustmentItemModel item in ColorAdjustmentData)
            {
                // Items with an empty PointColorKindName have their stored point rescaled by the
                // ratio of current to previous resolution. For example, 300 to 600 gives a factor
                // of 2.0, so (100, 50) becomes (200, 100). The cast to double keeps the ratio from
                // being cut to an integer.
                if (item.PointColorKindName.Equals(string.Empty))
                {
                    // Point is a struct, so this is a copy and changing it leaves the dictionary
                    // entry untouched; the Remove and Add below store the scaled copy. The lookup
                    // throws KeyNotFoundException if PointNum has no stored point.
                    registorPoint = _model._registerPointDict[item.PointNum];
                    double magnificationValue = (double)Model.CurrentRIVImageResolution / OldRIVImageResolution;
                    registorPoint.X = _model._registerPointDict[item.PointNum].X * magnificationValue;
                    registorPoint.Y = _model._registerPointDict[item.PointNum].Y * magnificationValue;

                    _model._registerPointDict.Remove(item.PointNum);
                    _model._registerPointDict.Add(item.PointNum, registorPoint);
                }

                // Only items whose point number is flagged visible are sorted here. The byte casts
                // compare the underlying values of the item's field and EditRegisterPointModel's
                // enum.
                if ((byte)item.PointNumVisibility == (byte)Visibility.Visible)
                {
                    // Page is held as text, so it is compared with PageNo's string form.
                    if (item.Page.Equals(PageNo.ToString()))
                    {
                        // A point on the current page is drawn unless its image is collapsed, in
                        // which case it is hidden through the overload.
                        if (item.PointNumImgVisibility == Visibility.Collapsed)
                        {
                            SetRegisterPointVisibility(item.PointNum, Visibility.Collapsed);
                        }
                        else
                        {
                            currentDict.Add(item.PointNum, _model._registerPointDict[item.PointNum]);
                        }
                    }
                    else
                    {
                        // Visible-numbered points that belong to another page are hidden.
                        SetRegisterPointVisibility(item.PointNum, Visibility.Collapsed);
                    }
                }
            }

            // Recording the resolution just used makes the next ratio 1.0 unless the resolution
            // changes again, so calling this twice does not scale points twice.
            OldRIVImageResolution = Model.CurrentRIVImageResolution;
            return currentDict;
        }

        /// <summary>
        /// ページプレビューレジスタポインタのノード表示属性を更新
        /// </summary>
        public Dictionary<int, Point> SetRegisterPointDict()
        {
            // Turns the right-click position in the rotated, zoomed preview into unrotated image
            // coordinates, stores it under the lowest free number, and returns a dictionary
            // holding only that new point.
            Dictionary<int, Point> currentDict = new Dictionary<int, Point>();
            Point pt;
            pt = new Point();
            int regesterNum;

            // Each case divides by the view factor and undoes the rotation. For example, at 90
            // degrees, factor 0.5, click (40, 100) and image height 1000, the point is X = 100 /
            // 0.5 = 200 and Y = 1000 - 40 / 0.5 = 920. Any other angle leaves pt at (0, 0).
            switch (ImageRotationAngle)
            {
                case 0:
                    pt.X = PreViewImageRightMousePosition.X / _viewMagnificationValue;
                    pt.Y = PreViewImageRightMousePosition.Y / _viewMagnificationValue;
                    break;
                case 90:
                    pt.X = PreViewImageRightMousePosition.Y / _viewMagnificationValue;
                    pt.Y = PagePreViewImageHeight - (PreViewImageRightMousePosition.X / _viewMagnificationValue);
                    break;
                case 180:
                    pt.X = PagePreViewImageWidth - (PreViewImageRightMousePosition.X / _viewMagnificationValue);
                    pt.Y = PagePreViewImageHeight - (PreViewImageRightMousePosition.Y / _viewMagnificationValue);
                    break;
                case 270:
                    pt.X = PagePreViewImageWidth - (PreViewImageRightMousePosition.Y / _viewMagnificationValue);
                    pt.Y = PreViewImageRightMousePosition.X / _viewMagnificationValue;
                    break;
            }

            // Counts up from 1 to the first number not yet used. With keys {1, 2, 5}, 1 and 2 are
            // present and 3 is missing, so 3 is chosen. The loop runs at most Count times and one
            // of 1 to Count + 1 is always free, so the Add below never meets a duplicate key.
            regesterNum = 1;
            foreach (int key in _model._registerPointDict.Keys)
            {
                if (!_model._registerPointDict.Keys.Contains(regesterNum))
                {
                    break;
                }

                regesterNum++;
            }

            // The model dictionary keeps every point, while the returned dictionary carries only
            // the new one for the caller to draw.
            _model._registerPointDict.Add(regesterNum, pt);
            currentDict.Add(regesterNum, pt);
            return currentDict;
        }

        /// <summary>
        /// プレビュー画像回転角度を設定する
        /// </summary>
        /// <param name="isMagnificationChanged">等倍表示状態で、表示倍率変更フラグ</param>
        public void SetPreViewImageRotationAngle(bool isMagnificationChanged = false)
        {
            // If SelectedRotationAngle is not numeric, ImageRotationAngle keeps its old value. A
            // number that is not a key of _rotationAngleDict throws KeyNotFoundException.
            int rotationAngle = 0;
            if (int.TryParse(this.SelectedRotationAngle, out rotationAngle))
            {
                ImageRotationAngle = _rotationAngleDict[(RotationAngleEnum)rotationAngle];
            }

            // At 0 and 180 degrees the page keeps its width and height; at 90 and 270 they swap,
            // so the fit calculation and both canvases get swapped arguments. The navigator image
            // always receives the unswapped size.
            switch (ImageRotationAngle)
            {
                case 0:
                case 180:
                    // 等倍表示状態で、回転をすると元の大きさに表示されないので、出し直す
                    if (SelectedMagnification.Equals(((int)MagnificationEnum.ACTUAL_PIXEL).ToString()))
                    {
                        // Under the ACTUAL_PIXEL preset the fit factor is recomputed for the
                        // current orientation before the canvas is sized from the view dimensions.
                        SetPagePreViewMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                    }

                    // 画像の表示
                    SetImageCanvasSize(PagePreViewImageViewWidth, PagePreViewImageViewHeight);

                    // ナビゲーター
                    SetNavigatorMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                    SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                    SetNavigatorCanvasSize(NavigatorImageWidth, NavigatorImageHeight);
                    break;

                case 90:
                case 270:
                    // 等倍表示状態で、回転をすると元の大きさに表示されないので、出し直す
                    if (SelectedMagnification.Equals(((int)MagnificationEnum.ACTUAL_PIXEL).ToString()))
                    {
                        // Height is passed as width here because the rotated page is as wide as
                        // the image is tall.
                        SetPagePreViewMagnification(PagePreViewImageHeight, PagePreViewImageWidth);
                    }

                    // 画像の表示
                    SetImageCanvasSize(PagePreViewImageViewHeight, PagePreViewImageViewWidth);

                    // ナビゲーター
                    SetNavigatorMagnification(PagePreViewImageHeight, PagePreViewImageWidth);
                    SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                    SetNavigatorCanvasSize(NavigatorImageHeight, NavigatorImageWidth);
                    break;
                // Other angles change no sizes, but the move distance and navigator rectangle are
                // still refreshed below.
                default:
                    break;
            }

            // Runs after the canvases are resized because it depends on their new sizes. The
            // rectangle size is set before its move distance, which uses that size.
            SetImageMoveDistance();

            // ナビゲーターの長方形の位置修正
            SetNavigatorRectangleSize();
            // Only the SelectedMagnification setter passes true; the other callers here use the
            // default false or pass false explicitly.
            SetNavigatroRectangleMoveDistance(isMagnificationChanged);
        }

        /// <summary>
        /// リモートでのプレビュー（1ページ目）の表示倍率を設定する
        /// </summary>
        /// <param name="dblPagePreViewImageWidth">プレビュー画像の本当の幅</param>
        /// <param name="dblPagePreViewImageHeight">プレビュー画像の本当の高さ</param>
        public void ChangePagePreViewMagnification(double dblPagePreViewImageWidth, double dblPagePreViewImageHeight)
        {
            // Unlike SetPagePreViewMagnification, this keeps a non-ACTUAL_PIXEL zoom as it is and
            // only refreshes the FIT_TO_WINDOW preset.
            double roundMagnification = 0;

            // The fit factor is the smaller of the width and height ratios, so the whole page
            // fits. A 1600x900 image in an 800x600 area gives 0.5 and 0.667, so 0.5 is used, shown
            // as "50%".
            _viewMagnificationValue = ((ScrollNotExistPreViewWidth / dblPagePreViewImageWidth) < (ScrollNotExistPreViewHeight / dblPagePreViewImageHeight)) ? (ScrollNotExistPreViewWidth / dblPagePreViewImageWidth) : (ScrollNotExistPreViewHeight / dblPagePreViewImageHeight);
            roundMagnification = Math.Round(_viewMagnificationValue, 2);

            // ウィンドウに合わせるのディクショナリを弄る
            _magnificationDict[MagnificationEnum.FIT_TO_WINDOW] = _viewMagnificationValue;

            // 等倍表示状態の場合
            if (SelectedMagnification.Equals(((int)MagnificationEnum.ACTUAL_PIXEL).ToString()))
            {
                // 全体表示する倍率設定
                _selectedMagnificationChanged = true;
                // Setting Magnification while the flag is true marks this as a preset-driven
                // change before Magnification_SelChange applies it.
                Magnification = Math.Round(roundMagnification * 100) + "%";
                Magnification_SelChange();

                // The ACTUAL_PIXEL label is reset to the fixed 100% string, and FIT_TO_WINDOW's
                // label becomes the fit percentage just built.
                _magnificationSelectionDict[MagnificationEnum.ACTUAL_PIXEL] = ComboStrings.RasterImageViewerMagnification_100;
                _magnificationSelectionDict[MagnificationEnum.FIT_TO_WINDOW] = Magnification;
            }
            else
            {
                // 全体表示以外は、倍率をそのまま使う
                _selectedMagnificationChanged = false;
                // Drops the last character, the percent sign, using the length of
                // _viewMagnification, then parses and divides by 100, so "75%" gives 0.75. A
                // failed parse sets the factor to 0.
                double.TryParse(Magnification.Substring(0, _viewMagnification.Length - 1), out _viewMagnificationValue);
                _viewMagnificationValue = _viewMagnificationValue / 100;

                Magnification_SelChange();
            }

            // Zoom-in and zoom-out buttons are re-evaluated only after the factor is final.
            SetReductionAndExpansionButtonCommand();
        }

        /// <summary>
        /// プレビュー（1ページ目）の表示倍率を設定する
        /// </summary>
        /// <param name="dblPagePreViewImageWidth">プレビュー画像の本当の幅</param>
        /// <param name="dblPagePreViewImageHeight">プレビュー画像の本当の高さ</param>
        public void SetPagePreViewMagnification(double dblPagePreViewImageWidth, double dblPagePreViewImageHeight)
        {
            // Recomputes the fit factor for the given size and always ends with the view set to
            // fit, whatever preset was selected.
            double roundMagnification = 0;

            _viewMagnificationValue = ((ScrollNotExistPreViewWidth / dblPagePreViewImageWidth) < (ScrollNotExistPreViewHeight / dblPagePreViewImageHeight)) ? (ScrollNotExistPreViewWidth / dblPagePreViewImageWidth) : (ScrollNotExistPreViewHeight / dblPagePreViewImageHeight);
            roundMagnification = Math.Round(_viewMagnificationValue, 2);

            // Each preset factor is compared with the rounded fit by exact equality. The first
            // match has its label applied through Magnification_SelChange, and that label is then
            // overwritten below.
            _selectedMagnificationChanged = false;
            foreach (MagnificationEnum item in _magnificationDict.Keys)
            {
                if (roundMagnification.Equals(_magnificationDict[item]))
                {
                    this.Magnification = _magnificationSelectionDict[item];
                    this.Magnification_SelChange();
                    break;
                }
            }

            // ウィンドウに合わせるのディクショナリを弄る
            _magnificationDict[MagnificationEnum.FIT_TO_WINDOW] = _viewMagnificationValue;

            // 全体表示する倍率設定
            Magnification = Math.Round(roundMagnification * 100) + "%";
            Magnification_SelChange();

            _magnificationSelectionDict[MagnificationEnum.ACTUAL_PIXEL] = ComboStrings.RasterImageViewerMagnification_100;
            _magnificationSelectionDict[MagnificationEnum.FIT_TO_WINDOW] = Magnification;

            SetReductionAndExpansionButtonCommand();
        }

        /// <summary>
        /// オリジナルの拡大されたプレビュー画像の表示位置を修正
        /// </summary>
        /// <param name="positionX">ナビゲーターイメージの画像のX座標</param>
        /// <param name="positionY">ナビゲーターイメージの画像のY座標</param>
        /// <param name="oldMagnification">古い倍率</param>
        /// <param name="newMagnification">新しい倍率</param>
        public void SetPreViewImageOffset(double positionX, double positionY, double oldMagnification, double newMagnification)
        {
            double tmpX;
            double tmpY;

            // 倍率に合わせて計算している。
            tmpX = positionX / oldMagnification;
            tmpY = positionY / oldMagnification;
            tmpX = tmpX * newMagnification;
            tmpY = tmpY * newMagnification;

            PreViewImageHorizontalOffset = tmpX - (ScrollNotExistPreViewWidth / 2);
            // The vertical offset setter also moves the navigator rectangle vertically.
            PreViewImageVerticalOffset = tmpY - (ScrollNotExistPreViewHeight / 2);
        }

        /// <summary>
        /// カラー選択とカラーイメージの表示件数
        /// </summary>
        /// <param name="parameter">パラメータ(無い)</param>
        public void ShowColorImageExecute(object parameter)
        {
            // Toggles the C, M, Y or K display flag that matches the selected item's colour type.
            // Any other type toggles the clear-toner flag.
            switch (SelectedColorItem.ColorType)
            {
                case (int)IMAGEDECOMPOSITION_COLOR_TYPE.CYAN:
                    IsCheckedC = !IsCheckedC;
                    break;
                case (int)IMAGEDECOMPOSITION_COLOR_TYPE.MAGENTA:
                    IsCheckedM = !IsCheckedM;
                    break;
                case (int)IMAGEDECOMPOSITION_COLOR_TYPE.YELLOW:
                    IsCheckedY = !IsCheckedY;
                    break;
                case (int)IMAGEDECOMPOSITION_COLOR_TYPE.BLACK:
                    IsCheckedK = !IsCheckedK;
                    break;
                default:
                    IsCheckedCT = !IsCheckedCT;
                    break;
            }
        }
        /// <summary>
        /// JOB情報を取得および設定する
        /// </summary>
        public PropDict EnvironmentDict
        {
            // Forwards to the model and notifies; the view model holds no copy of its own.
            get
            {
                return _model.EnvironmentDict;
            }

            set
            {
                _model.EnvironmentDict = value;
                this.OnPropertyChanged("EnvironmentDict");
            }
        }

        /// <summary>
        /// JOB IDを取得する
        /// </summary>
        public uint JobId
        {
            // Read-only view of the model's job number.
            get
            {
                return _model.JobId;
            }
        }

        /// <summary>
        /// プレビュー画像読込み開始
        /// </summary>
        public System.DateTime ToneCurvebeginTime
        {
            // Forwards to the model without change notification, so bound controls are not told of
            // updates.
            get { return _model.ToneCurvebeginTime; }
            set { _model.ToneCurvebeginTime = value; }
        }

        /// <summary>
        /// プレビューウィンドウの倍率を保持する
        /// </summary>
        public string SelectedMagnification
        {
            get
            {
                return _model.SelectedMagnification;
            }

            // Stores the preset key as text. A numeric key chooses the label and numeric factor
            // from the two preset tables, which throw KeyNotFoundException for an undefined key.
            // Empty text means free zoom and only re-applies the current Magnification. In every
            // case the buttons, rotation layout, move distance and viewport offset are then
            // refreshed.
            set
            {
                _model.SelectedMagnification = value;
                this.OnPropertyChanged("SelectedMagnification");

                // 倍率をどうやって変えたか
                if (!_model.SelectedMagnification.Equals(string.Empty))
                {
                    // The flag marks the change as preset-driven. Non-numeric text that is not
                    // empty sets only this flag before the common refresh below.
                    _selectedMagnificationChanged = true;
                    int num = 0;
                    if (int.TryParse(this.SelectedMagnification, out num))
                    {
                        this.Magnification = _magnificationSelectionDict[(MagnificationEnum)num];

                        // 実際の倍率を求める
                        Magnification_SelChange();

                        // プロパティ画面の倍率を求める
                        this.ShowMagnification = _magnificationDict[(MagnificationEnum)num];
                    }
                }
                else
                {
                    Magnification_SelChange();
                }

                SetReductionAndExpansionButtonCommand();
                // Passes true so the navigator rectangle's position is recalculated for the
                // changed zoom.
                SetPreViewImageRotationAngle(true);
                SetImageMoveDistance();

                SetPreViewImageOffset(NavigatorRectangleMoveX, NavigatorRectangleMoveY);
            }
        }

        /// <summary>
        /// プレビュー画像ウィンドウの幅
        /// </summary>
        public double PreViewWindowViewWidth
        {
            get { return _preViewWindowViewWidth; }
            set
            {
                _preViewWindowViewWidth = value;
                this.OnPropertyChanged("PreViewWindowViewWidth");
                // ScrollNotExistPreViewWidth is computed from this field, so its binding is told
                // to refresh as well.
                this.OnPropertyChanged("ScrollNotExistPreViewWidth");
            }
        }

        /// <summary>
        /// プレビュー画像ウィンドウの高さ
        /// </summary>
        public double PreViewWindowViewHeight
        {
            get { return _preViewWindowViewHeight; }
            set
            {
                _preViewWindowViewHeight = value;
                this.OnPropertyChanged("PreViewWindowViewHeight");
                // ScrollNotExistPreViewHeight is computed from this field, so its binding is told
                // to refresh as well.
                this.OnPropertyChanged("ScrollNotExistPreViewHeight");
            }
        }

        /// <summary>
        /// プレビュー画像スクロールバーの表示・非表示状態（縦）
        /// </summary>
        [DependentProperty("SelectedMagnification")]
        public ScrollBarVisibility PreViewScrollBarVertical
        {
            get
            {
                // Scrollbars are hidden while the ACTUAL_PIXEL preset is selected and shown as
                // needed otherwise.
                if (SelectedMagnification.Equals(((int)MagnificationEnum.ACTUAL_PIXEL).ToString()))
                {
                    return ScrollBarVisibility.Hidden;
                }
                else
                {
                    return ScrollBarVisibility.Auto;
                }
            }
        }

        /// <summary>
        /// 色調調整用の幅
        /// </summary>
        public double ColorSettingsWidth
        {
            get
            {
                return _colorSettingsWidth;
            }

            set
            {
                _colorSettingsWidth = value;
                this.OnPropertyChanged("ColorSettingsWidth");
            }
        }

        /// <summary>
        /// 色調調整用の高さ
        /// </summary>
        public double ColorSettingsHeight
        {
            get
            {
                return _colorSettingsHeight;
            }

            set
            {
                _colorSettingsHeight = value;
                this.OnPropertyChanged("ColorSettingsHeight");
            }
        }

        /// <summary>
        /// スクロールバーが無い時のプレビュー画像のウィンドウの幅
        /// </summary>
        public double ScrollNotExistPreViewWidth
        {
            get
            {
                // Gives the width left for the image. A canvas taller than the window brings a
                // vertical scrollbar, which takes SCROLLBAR_WIDTH off the width. With the
                // ACTUAL_PIXEL preset, scrollbars are hidden, so the full width is returned.
                if (SelectedMagnification.Equals(((int)MagnificationEnum.ACTUAL_PIXEL).ToString()))
                {
                    return _preViewWindowViewWidth;
                }
                else if (this.ImageCanvasHeight > this._preViewWindowViewHeight)
                {
                    // 縦スクロールバーが存在する場合、縦スクロールバーの幅を減算する
                    return _preViewWindowViewWidth - SCROLLBAR_WIDTH;
                }
                else
                {
                    // 画像がプレビューウィンドウに収まっている
                    return _preViewWindowViewWidth;
                }
            }
        }

        /// <summary>
        /// スクロールバーが無い時のプレビュー画像のウィンドウの高さ
        /// </summary>
        public double ScrollNotExistPreViewHeight
        {
            get
            {
                // Mirror of the width rule: a canvas wider than the window brings a horizontal
                // scrollbar, which takes SCROLLBAR_WIDTH off the height.
                if (SelectedMagnification.Equals(((int)MagnificationEnum.ACTUAL_PIXEL).ToString()))
                {
                    return _preViewWindowViewHeight;
                }
                else if (this.ImageCanvasWidth > this._preViewWindowViewWidth)
                {
                    // 横スクロールバーが存在する場合、横スクロールバーの高さを減算する
                    return _preViewWindowViewHeight - SCROLLBAR_WIDTH;
                }
                else
                {
                    // 画像がプレビューウィンドウに収まっている
                    return _preViewWindowViewHeight;
                }
            }
        }

        /// <summary>
        /// プレビューウィンドウの回転角度を保持する
        /// </summary>
        public string SelectedRotationAngle
        {
            get
            {
                return _selectedRotationAngle;
            }

            set
            {
                // The image is re-laid out for the new angle before the register points and
                // navigator markers are moved, since their positions depend on the rotated layout.
                _selectedRotationAngle = value;
                this.OnPropertyChanged("SelectedRotationAngle");

                // 画像の回転を行う
                this.SetPreViewImageRotationAngle();

                // 位置合わせポインターの位置変更を行う
                SetRegisterPointProperty(_visiblePointDict);
                SetNavigatorRegisterMargin();
            }
        }

        /// <summary>
        /// 画像の横方向の移動量を保持する
        /// </summary>
        public double ImageMoveX
        {
            get
            {
                return _imageMoveX;
            }

            set
            {
                _imageMoveX = value;
                this.OnPropertyChanged("ImageMoveX");
            }
        }

        /// <summary>
        /// 画像の縦方向の移動量を保持する
        /// </summary>
        public double ImageMoveY
        {
            get
            {
                return _imageMoveY;
            }

            set
            {
                _imageMoveY = value;
                this.OnPropertyChanged("ImageMoveY");
            }
        }

        /// <summary>
        /// プレビュー画像の左上のY座標
        /// プレビュー画像の表示サイズを4096ピクセル以上にして、
        /// 最小縮小倍率で表示するときに値が正しく表示されていないため、
        /// VMで正しく表示されているコントロールから取得し、同期をとっている。
        /// </summary>
        public double PreViewImageVerticalOffset
        {
            get
            {
                return _preViewImageVerticalOffset;
            }

            set
            {
                _preViewImageVerticalOffset = value;
                this.OnPropertyChanged("PreViewImageVerticalOffset");

                // ナビゲーターの長方形の位置修正
                SetNavigatroRectangleMoveYDistance();
            }
        }

        /// <summary>
        /// プレビューウィンドウのマウスのカーソル
        /// </summary>
        public Cursor ImageCanvasCursor
        {
            get
            {
                return _imageCanvasCursor;
            }

            set
            {
                _imageCanvasCursor = value;
                this.OnPropertyChanged("ImageCanvasCursor");
            }
        }

        /// <summary>
        /// オリジナル画像のプレビューウィンドウのマウスのカーソル
        /// </summary>
        public Cursor OriginalImageCanvasCursor
        {
            get
            {
                return _originalImageCanvasCursor;
            }

            set
            {
                _originalImageCanvasCursor = value;
                this.OnPropertyChanged("OriginalImageCanvasCursor");
            }
        }

        /// <summary>
        /// ポインター、パーム、拡大モードの状態
        /// </summary>
        public PointerPalmMagnifyingEnableEnum PointerPalmMagnifyingEnable
        {
            get
            {
                return _pointerPalmMagnifyingEnable;
            }

            set
            {
                // The three mode commands use the fields directly, so these are refreshed only
                // after PointerCmd, PalmCmd and MagnifyCmd have each been read once to create
                // them.
                _pointerPalmMagnifyingEnable = value;
                this.OnPropertyChanged("PointerPalmMagnifyingEnable");

                _pointerCmd.RaiseCanExecuteChanged();
                _palmCmd.RaiseCanExecuteChanged();
                _magnifyCmd.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// プレビュー画像カーソルURI
        /// </summary>
        public object PreViewCursorUrl
        {
            get
            {
                // Null or empty text returns DependencyProperty.UnsetValue, which WPF treats as no
                // value from the binding source, so the binding's fallback is used.
                if (string.IsNullOrEmpty(this._preViewCursorUrl))
                {
                    return DependencyProperty.UnsetValue;
                }
                else
                {
                    return this._preViewCursorUrl;
                }
            }

            set
            {
                // Values that are not strings, null included, are ignored and leave the stored URI
                // unchanged; an empty string clears it.
                if (!(value is string))
                {
                    return;
                }

                _preViewCursorUrl = value.ToString();
                this.OnPropertyChanged("PreViewCursorUrl");
            }
        }

        /// <summary>
        /// オリジナル画像のプレビュー画像カーソルURI
        /// </summary>
        public object OriginalPreViewCursorUrl
        {
            get
            {
                // Same rule as PreViewCursorUrl: no URI yields UnsetValue, and non-string values
                // are ignored.
                if (string.IsNullOrEmpty(this._originalPreViewCursorUrl))
                {
                    return DependencyProperty.UnsetValue;
                }
                else
                {
                    return this._originalPreViewCursorUrl;
                }
            }

            set
            {
                if (!(value is string))
                {
                    return;
                }

                _originalPreViewCursorUrl = value.ToString();
                this.OnPropertyChanged("OriginalPreViewCursorUrl");
            }
        }

        /// <summary>
        /// ナビゲーターのマウスのカーソルURI
        /// </summary>
        public string NavigatorCursorUrl
        {
            get
            {
                return _navigatorCursorUrl;
            }

            set
            {
                _navigatorCursorUrl = value;
                this.OnPropertyChanged("NavigatorCursorUrl");
            }
        }

        /// <summary>
        /// ナビゲーターのマウスのカーソル
        /// </summary>
        public Cursor NavigatorCursorImageCanvasCursor
        {
            get
            {
                return _navigatorCursorImageCanvasCursor;
            }

            set
            {
                _navigatorCursorImageCanvasCursor = value;
                this.OnPropertyChanged("NavigatorCursorImageCanvasCursor");
            }
        }

        /// <summary>
        /// ポインタコマンドを取得する
        /// </summary>
        public PointerCommand PointerCmd
        {
            get
            {
                // Each command getter creates its command on first read and returns the same
                // instance afterwards.
                this._pointerCmd = _pointerCmd ?? new PointerCommand();
                return this._pointerCmd;
            }
        }

        /// <summary>
        /// パームコマンドを取得する
        /// </summary>
        public PalmCommand PalmCmd
        {
            get
            {
                this._palmCmd = _palmCmd ?? new PalmCommand();
                return this._palmCmd;
            }
        }

        /// <summary>
        /// 拡大モードコマンドを取得する
        /// </summary>
        public MagnifyCommand MagnifyCmd
        {
            get
            {
                this._magnifyCmd = _magnifyCmd ?? new MagnifyCommand();
                return this._magnifyCmd;
            }
        }

        /// <summary>
        /// 縮小表示コマンドを取得する
        /// </summary>
        public ReductionCommand ReductionCmd
        {
            get
            {
                this._reductionCmd = _reductionCmd ?? new ReductionCommand();
                return this._reductionCmd;
            }
        }

        /// <summary>
        /// 実寸大表示コマンドを取得する
        /// </summary>
        public ActualPixelSizeCommand ActualPixelSizeCmd
        {
            get
            {
                this._actualPixelSizeCmd = _actualPixelSizeCmd ?? new ActualPixelSizeCommand();
                return this._actualPixelSizeCmd;
            }
        }

        /// <summary>
        /// 全体表示コマンドを取得する
        /// </summary>
        public EntireDisplayCommand EntireDisplayCmd
        {
            get
            {
                this._entireDisplayCmd = _entireDisplayCmd ?? new EntireDisplayCommand();
                return this._entireDisplayCmd;
            }
        }

        /// <summary>
        /// 拡大表示コマンドを取得する
        /// </summary>
        public ExpansionCommand ExpansionCmd
        {
            get
            {
                this._expansionCmd = _expansionCmd ?? new ExpansionCommand();
                return this._expansionCmd;
            }
        }

        public bool IsUserAdjustmentTextEnable
        {
            // Forwards to the model without notifying bound controls.
            get { return base.Model.IsUserAdjustmentTextEnable; }
            set { base.Model.IsUserAdjustmentTextEnable = value; }
        }

        /// <summary>
        /// 中間調スイッチコマンドを取得する
        /// </summary>
        public SwitchCommand SwitchCmd
        {
            get
            {
                this._switchCmd = _switchCmd ?? new SwitchCommand();
                return this._switchCmd;
            }
        }

        /// <summary>
        /// プレビュー画像の明るさの調整値を設定する。
        /// </summary>
        public int BrightnessAdjustment
        {
            get
            {
                // Every read runs UserAdjustmentIsOffRefreshButtonStatus before returning, so the
                // edit checks below that read this property also trigger it.
                UserAdjustmentIsOffRefreshButtonStatus();
                return _model.BrightnessAdjustment;
            }

            set
            {
                // Stored without change notification.
                _model.BrightnessAdjustment = value;
            }
        }

        public bool CheckBrightness
        {
            get
            {
                // Reads through Model and writes through base.Model, both of which reach the same
                // model.
                return Model.CheckBrightness;
            }
            set
            {
                base.Model.CheckBrightness = value;
            }
        }

        /// <summary>
        /// 環境設定コマンドを取得する
        /// </summary>
        public EnvironmentSettingCommand EnvironmentSettingCmd
        {
            get
            {
                this._environmentSettingCmd = _environmentSettingCmd ?? new EnvironmentSettingCommand();
                return this._environmentSettingCmd;
            }
        }
        /// <summary>
        /// 登録ボタンコマンドを取得する
        /// </summary>
        public RegisterCommand RegisterCmd
        {
            get
            {
                this._registerCmd = _registerCmd ?? new RegisterCommand();
                return this._registerCmd;
            }
        }
        /// <summary>
        /// 写真調整していないか
        /// </summary>
        private bool IsNotPhotoEdit
        {
            get
            {

                // A photo curve counts as an edit only while photo adjustment is checked. Any
                // non-zero brightness counts regardless.
                if (IsUserAdjustmentPhotoChecked && UserAdjustmentPhotoCurveName != string.Empty)
                {
                    return false;
                }

                if (BrightnessAdjustment != 0)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// クリアトナー
        /// </summary>
        public bool IsUseClearToner
        {
            get { return Model.IsUseClearToner; }
            set { Model.IsUseClearToner = value; }
        }
        /// <summary>
        /// CTあるかどうか
        /// </summary>
        [DependentProperty("IsUseClearToner")]
        public Visibility IsCTVisibility
        {
            get
            {
                // The clear-toner controls are collapsed, not just hidden, when the model does not
                // use clear toner, so they take no layout space.
                if (this.IsUseClearToner)
                {
                    return System.Windows.Visibility.Visible;
                }
                return System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 前回の画像解像度
        /// </summary>
        public int OldRIVImageResolution
        {
            // The baseline for SetRegisterPointVisibility's rescaling ratio; that method updates
            // it after every call.
            get { return _model.OldRIVImageResolution; }
            set { _model.OldRIVImageResolution = value; }
        }
        #endregion
    }
}
