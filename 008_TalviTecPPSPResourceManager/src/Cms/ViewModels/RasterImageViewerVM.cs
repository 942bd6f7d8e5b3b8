/*
 * Keeps a zoomable raster page preview and a small navigator thumbnail in step, steps the zoom
 * through a fixed table of magnifications, places coloured register-point markers on the
 * navigator, reads colour concentration under the mouse and ends the job when the viewer window
 * closes. Zoom changes go through SelectedMagnification, which SetSelectedMagnificationProperty
 * and SetExpansion move one step at a time using _magnificationDict. When the navigator area is
 * resized, NavigatorScrollViewerSizeChanged recomputes navigator scale, image size, canvas size,
 * rotation shifts, view-rectangle size and position, and marker margins, in that order. Each step
 * reads values the step before it has just set. Scrolling the preview feeds back into the
 * navigator rectangle through the PreViewImageHorizontalOffset setter. The close handler is
 * guarded by _closeFlag so its cleanup runs at most once.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Timers;
using TalviTec.PPSP.Framework.ViewModels;
using System.Windows.Threading;
using TalviTec.PPSP.Foundation;
using Telerik.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Media.Effects;
using System.Resources;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.Views;


namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    #region RasterImageViewerVM class

	/// <summary>
	/// RasterImageViewerVM class
	/// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {

        /// <summary>
        /// PERCENT_MARK = "%";.
        /// </summary>
        private const string PERCENT_MARK = "%";

        /// <summary>
        /// IsOpen TRC.
        /// </summary>
        private bool TRCOpenFlag = false;

        /// <summary>
        /// Gets or sets PreView Image Horizontal Offset.
        /// </summary>
        public double PreViewImageHorizontalOffset
        {
            get { return _preViewImageHorizontalOffset; }
            set 
            { 
                // The value is stored and change notification is raised before the navigator
                // rectangle is moved, so SetNavigatroRectangleMoveXDistance reads the new offset
                // through this property.
                _preViewImageHorizontalOffset = value;
                this.OnPropertyChanged("PreViewImageHorizontalOffset");
                // Every horizontal scroll of the preview, whether it comes from the user or from
                // SetPreViewImageOffset, moves the navigator's view rectangle to match.
                SetNavigatroRectangleMoveXDistance(false); 
            }
        }

        /// <summary>
        /// Set Expansion.
        /// </summary>
        public void SetExpansion()
        {
            // Steps the zoom one level up with no anchor point; SetExpansion(double, double) does
            // the same stepping and then also repositions the preview.
            SetSelectedMagnificationProperty();
        }

        /// <summary>
        /// Set PreView Image offset
        /// </summary>
        /// <param name="distanceX">distanceX</param>
        /// <param name="distanceY">distanceY</param>
        private void SetPreViewImageOffset(double distanceX, double distanceY)
        {
            // A zero navigator size means the thumbnail has not been measured yet; the check also
            // stops the ratios below from dividing by zero.
            if (this.NavigatorImageWidth != INVALID_VALUE && this.NavigatorImageHeight != INVALID_VALUE)
            {
                // A distance on the navigator is scaled up by how much larger the preview is than
                // the thumbnail: with a 200 wide thumbnail, a 2000 wide preview view and distanceX
                // 30, the ratio is 0.1 and the offset is 300.
                this.PreViewImageHorizontalOffset = distanceX / (this.NavigatorImageWidth / this.PagePreViewImageViewWidth);
                // The vertical offset is scaled the same way from the thumbnail and preview
                // heights.
                this.PreViewImageVerticalOffset = distanceY / (this.NavigatorImageHeight / this.PagePreViewImageViewHeight);
                // A negative navigator distance, such as a drag past the top-left edge, is clamped
                // so the preview never scrolls before its origin; setting the property here runs
                // the setter again and moves the rectangle once more.
                if (this.PreViewImageHorizontalOffset < INVALID_VALUE)
                {
                    this.PreViewImageHorizontalOffset = INVALID_VALUE;
                }
                if (this.PreViewImageVerticalOffset < INVALID_VALUE)
                {
                    this.PreViewImageVerticalOffset = INVALID_VALUE;
                }
            }
            else
            {
                // Without a measured thumbnail the preview is scrolled back to its top-left
                // corner.
                this.PreViewImageHorizontalOffset = INVALID_VALUE;
                this.PreViewImageVerticalOffset = INVALID_VALUE;
            }
        }

        /// <summary>
        /// Set Selected Magnification Property.
        /// </summary>
        private void SetSelectedMagnificationProperty()
        {
            // SelectedMagnification holds a MagnificationEnum value written as an integer string,
            // or an empty string; each branch below sets the next step up from it.
            int oldInt;

            // From fit-to-window, the loop picks the first table entry, in the order
            // InitMagnificationDict added them, that is at least the current view scale held in
            // _viewMagnificationValue: 0.3 gives PERCENT_50 and 0.5 also gives PERCENT_50.
            if (SelectedMagnification.Equals(((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
            {
                // The FIT_TO_WINDOW and ACTUAL_PIXEL entries come after PERCENT_1600, so the loop
                // only reaches them when the view scale is above 16; neither matches then, and the
                // selection stays as it is.
                foreach (MagnificationEnum selEnum in _magnificationDict.Keys)
                {
                    // Using <= means that a fitted scale which already equals a table step selects
                    // that same step.
                    if (_viewMagnificationValue <= _magnificationDict[selEnum])
                    {
                        this.SelectedMagnification = ((int)selEnum).ToString();
                        break;
                    }
                }
            }
            else if (SelectedMagnification.Equals(((int)MagnificationEnum.ACTUAL_PIXEL).ToString()))
            {
                // Actual pixel size is the 1.0 entry in the table, so one step up from it is fixed
                // at PERCENT_150.
                this.SelectedMagnification = ((int)MagnificationEnum.PERCENT_150).ToString();
            }
            else if (SelectedMagnification.Equals(string.Empty))
            {
                // With no selection, the loop again picks the first table entry above the current
                // view scale.
                foreach (MagnificationEnum selEnum in _magnificationDict.Keys)
                {
                    // Using a strict < here, unlike the fit-to-window branch, means a view scale
                    // of exactly 0.5 moves on to PERCENT_75 and not PERCENT_50.
                    if (_viewMagnificationValue < _magnificationDict[selEnum])
                    {
                        this.SelectedMagnification = ((int)selEnum).ToString();
                        break;
                    }
                }
            }
            else
            {
                // Any other selection is treated as an enum value and moved to the next integer,
                // for example "10" becomes "11".
                oldInt = 0;
                // TryParse leaves a non-numeric selection unchanged instead of throwing.
                if(int.TryParse(SelectedMagnification, out oldInt))
                {
                    // Assigning through the property, not the field, lets the setter apply the new
                    // zoom and raise change notification.
                    this.SelectedMagnification = (oldInt + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Set Expansion.
        /// </summary>
        /// <param name="positionX">position X</param>
        /// <param name="positionY">position Y</param>
        public void SetExpansion(double positionX, double positionY)
        {
            // ShowMagnification is read before and after the step so the preview offset can be
            // recalculated from both values.
            double oldMagnification = this.ShowMagnification;

            // The stepping below follows the same four cases as SetSelectedMagnificationProperty:
            // fit-to-window takes the first step at or above the view scale, actual pixel goes to
            // 150 percent, an empty selection takes the first step above the view scale, and a
            // numeric value moves to the next integer.
            if (SelectedMagnification.Equals(((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
            {
                foreach (MagnificationEnum selEnum in _magnificationDict.Keys)
                {
                    if (_viewMagnificationValue <= _magnificationDict[selEnum])
                    {
                        this.SelectedMagnification = ((int)selEnum).ToString();
                        break;
                    }
                }

            }
            else if (SelectedMagnification.Equals(((int)MagnificationEnum.ACTUAL_PIXEL).ToString()))
            {
                // One step up from actual pixel size is always 150 percent.
                this.SelectedMagnification = ((int)MagnificationEnum.PERCENT_150).ToString();

            }
            else if (SelectedMagnification.Equals(string.Empty))
            {
                // With no selection, the first table entry strictly greater than
                // _viewMagnificationValue is chosen.
                foreach (MagnificationEnum selEnum in _magnificationDict.Keys)
                {
                    if (_viewMagnificationValue < _magnificationDict[selEnum])
                    {
                        this.SelectedMagnification = ((int)selEnum).ToString();
                        break;
                    }
                }
            }
            else
            {
                // A value that does not parse leaves SelectedMagnification unchanged, so old and
                // new magnifications are then equal.
                var oldint = 0;
                if(int.TryParse(SelectedMagnification, out oldint))
                {
                    this.SelectedMagnification = (oldint + 1).ToString();
                }
            }

            // Read after the property change, so it reflects whatever zoom the
            // SelectedMagnification setter applied.
            double newMagnification = this.ShowMagnification;
            // The mouse position and both magnifications go to the four-argument
            // SetPreViewImageOffset overload, which is separate from the two-argument one that
            // converts navigator distances.
            SetPreViewImageOffset(positionX, positionY, oldMagnification, newMagnification);
        }

        /// <summary>
        /// Set Navigator Register Margin.
        /// </summary>
        public void SetNavigatorRegisterMargin()
        {
            // Only register numbers that have a stored margin are visited, so markers with no
            // registered point keep their previous navigator margin.
            foreach (int registNum in _registerPointMarginDict.Keys)
            {
                // Each register number from registerNo1 to registerNo10 maps to one fixed marker
                // colour, in the order red, yellow, green, light blue, blue, pink, orange, spring
                // green, blue violet and gray.
                switch (registNum)
                {
                    // Each navigator margin is computed from the margin stored in
                    // _registerPointMarginDict using GetNavigatorRegisterMargin, so it has to be
                    // worked out again whenever the navigator size changes.
                    case (int)RegisterPoint.POINT_RED:
                        RedNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    case (int)RegisterPoint.POINT_YELLOW:
                        YellowNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    case (int)RegisterPoint.POINT_GREEN:
                        GreenNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    case (int)RegisterPoint.POINT_LIGHTBLUE:
                        LightBlueNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    case (int)RegisterPoint.POINT_BLUE:
                        BlueNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    case (int)RegisterPoint.POINT_PINK:
                        PinkNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    case (int)RegisterPoint.POINT_ORANGE:
                        OrangeNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    case (int)RegisterPoint.POINT_SPRINGGREEN:
                        SpringGreenNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    case (int)RegisterPoint.POINT_BLUEVIOLET:
                        BlueVioletNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    case (int)RegisterPoint.POINT_GRAY:
                        GrayNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    // Keys outside the ten register positions are ignored.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Set Navigator Rectangle Size.
        /// </summary>
        public void SetNavigatorRectangleSize()
        {
            // A zero canvas size means layout has not happened yet; returning early avoids
            // dividing by zero below and leaves the rectangle size unchanged.
            if (ImageCanvasWidth == INVALID_VALUE || ImageCanvasHeight == INVALID_VALUE)
            {
                Logger.Debug("Canvas width {0} or height {1} is invalid ", ImageCanvasWidth, ImageCanvasHeight);
                return;
            }
            // scaleW is the share of the image canvas width that is visible without scrollbars;
            // with 800 visible and a 2000 wide canvas it is 0.4.
            double scaleW = ScrollNotExistPreViewWidth / ImageCanvasWidth;
            // scaleH is the same share for the height.
            double scaleH = ScrollNotExistPreViewHeight / ImageCanvasHeight;

            // A scale above 1 means the whole width is visible, so the rectangle covers the full
            // navigator canvas width.
            if (scaleW > 1)
            {
                NavigatorViewWidth = NavigatorCanvasWidth;
            }
            else
            {
                // Otherwise the rectangle shrinks in proportion: a scale of 0.4 on a 200 wide
                // navigator canvas gives an 80 wide rectangle.
                NavigatorViewWidth = NavigatorCanvasWidth * scaleW;
            }
            // The height follows the same rule, so each side of the rectangle is capped at the
            // navigator canvas size on its own.
            if (scaleH > 1)
            {
                NavigatorViewHeight = NavigatorCanvasHeight;
            }
            else
            {
                NavigatorViewHeight = NavigatorCanvasHeight * scaleH;
            }
        }

        /// <summary>
        /// Set Image Move Distance.
        /// </summary>
        public void SetImageMoveDistance()
        {
            // The shifts below put a width by height image back at the origin after a clockwise
            // turn about its top-left corner; the preview and the navigator thumbnail get matching
            // shifts from their own sizes.
            switch (this.ImageRotationAngle)
            {
                // With no rotation, no shift is needed.
                case 0:
                    this.ImageMoveX = INVALID_VALUE;
                    this.ImageMoveY = INVALID_VALUE;
                    this.NavigatorImageMoveX = INVALID_VALUE;
                    this.NavigatorImageMoveY = INVALID_VALUE;
                    break;
                // At 90 degrees the image ends up from minus its height to 0 on the x axis, so it
                // is shifted right by its height.
                case 90:
                    this.ImageMoveX = this.PagePreViewImageViewHeight;
                    this.ImageMoveY = INVALID_VALUE;
                    this.NavigatorImageMoveX = this.NavigatorImageHeight;
                    this.NavigatorImageMoveY = INVALID_VALUE;
                    break;
                // At 180 degrees the image ends up in negative x and y, so it is shifted by its
                // full width and height.
                case 180:
                    this.ImageMoveX = this.PagePreViewImageViewWidth;
                    this.ImageMoveY = this.PagePreViewImageViewHeight;
                    this.NavigatorImageMoveX = this.NavigatorImageWidth;
                    this.NavigatorImageMoveY = this.NavigatorImageHeight;
                    break;
                // At 270 degrees the image ends up above the origin, so it is shifted down by its
                // width.
                case 270:
                    this.ImageMoveX = INVALID_VALUE;
                    this.ImageMoveY = this.PagePreViewImageViewWidth;
                    this.NavigatorImageMoveX = INVALID_VALUE;
                    this.NavigatorImageMoveY = this.NavigatorImageWidth;
                    break;
                // Any other angle leaves the existing shifts as they were.
                default:
                    break;
            }
        }

        /// <summary>
        /// Navigator ScrollViewer Size Changed.
        /// </summary>
        public void NavigatorScrollViewerSizeChanged()
        {
            // The order of steps matters: the magnification must be set before
            // SetNavigatorImageSize divides by it, and the image size must be set before it is
            // copied to the canvas.
            switch (this.ImageRotationAngle)
            {
                //normal mode.
                case 0:
                // Upright and 180 degree images keep their width and height, so the fit and the
                // canvas use them unchanged.
                case 180:
                    // The navigator scale comes from the full preview image size.
                    SetNavigatorMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                    // The thumbnail is sized from the same dimensions and the scale just computed.
                    SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                    // The canvas matches the thumbnail exactly.
                    SetNavigatorCanvasSize(NavigatorImageWidth, NavigatorImageHeight);
                    break;
                //Rotate mode.
                case 90:
                case 270:
                    // A quarter turn shows the image's height across the navigator, so the
                    // dimensions are swapped when the scale is fitted to the window.
                    SetNavigatorMagnification(PagePreViewImageHeight, PagePreViewImageWidth);
                    // The thumbnail itself keeps its unrotated width and height, because the
                    // rotation is applied to it afterwards.
                    SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                    // The canvas takes the swapped thumbnail size so it matches the rotated
                    // outline.
                    SetNavigatorCanvasSize(NavigatorImageHeight, NavigatorImageWidth);
                    break;
                default:
                    break;
            }

            // Rotation shifts are worked out again from the new preview and thumbnail sizes.
            SetImageMoveDistance();
            // The view rectangle size depends on the navigator canvas size set just above.
            SetNavigatorRectangleSize();
            // Then the rectangle is placed at the position matching the current preview scroll.
            SetNavigatroRectangleMoveDistance(false);
            // Register markers are placed last, once the navigator geometry they depend on has
            // been updated.
            SetNavigatorRegisterMargin();
        }

        /// <summary>
        /// Get magnigication
        /// </summary>
        /// <returns>Magnigication</returns>
        public double GetMagnigication()
        {
            // The initial value is overwritten on the next line.
            double magnigication = INVALID_VALUE;
            // The result is how many times larger the preview view is than the thumbnail; a 2000
            // wide view over a 200 wide thumbnail gives 10.
            magnigication = PagePreViewImageViewWidth / NavigatorImageWidth;

            return magnigication;
        }

        /// <summary>
        /// Set Image Degradation Data
        /// </summary>
        /// <param name="mousePoint">mouse point</param>
        public void SetImageDegradationData(Point mousePoint)
        {
            // Actual Pixel
            ActualPixel actualPixel = new ActualPixel();
            // GetActualPixel turns the mouse position into image pixel coordinates; the
            // ActualPixel created on the line above is replaced by its result.
            actualPixel = GetActualPixel(mousePoint.X, mousePoint.Y);

            // X,Y
            XYZ_RIVMINIFINISHER_POSITION xyPosition = new XYZ_RIVMINIFINISHER_POSITION();
            // Convert.ToUInt32 turns each coordinate into an unsigned value and throws
            // OverflowException for a value outside the UInt32 range.
            xyPosition.x = Convert.ToUInt32(actualPixel.X);
            xyPosition.y = Convert.ToUInt32(actualPixel.Y);

            // Staining Level
            XYZ_RIVMINIFINISHER_COLORINFO redColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
            XYZ_RIVMINIFINISHER_COLORINFO blueColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();

            string strCcentration = string.Empty;
            // GetPixelInfo fills the red and blue colour info through ref and returns the
            // concentration text; a null result means the pixel could not be read.
            strCcentration = Model.GetPixelInfo(xyPosition, ref redColorInfo, ref blueColorInfo);

            if (strCcentration == null)
            {
                // The _messageFlag check allows only one error dialog at a time, so moving the
                // mouse over unreadable pixels does not stack up messages.
                if (!_messageFlag)
                {
                    // The flag is set before the dialog is shown, because more mouse events can arrive
                    // while it is open.
                    _messageFlag = true;

                    // The handler runs when the message view notifies; it closes the dialog and clears
                    // the flag so that a later failure can be reported again.
                    AsyncMessageViewBase.NotifyEventHandler notifyHandler =
                        (sendr, ex) =>
                        {
                            // The flag is only cleared once there is a dialog to close.
                            if (factory.DialogView != null)
                            {
                                ((Window)factory.DialogView).Close();
                                // Clearing the flag here lets the next failed read show the error
                                // again.
                                _messageFlag = false;
                            }
                        };

                    // The message is looked up by its resource key and shown asynchronously, so this
                    // method returns without waiting for the user.
                    AsyncMessage.ShowErrorMessage(notifyHandler, "RasterImageViewer_ImageData_Error");
                }

                // Returning here skips updating the concentration display for the failed read,
                // also while the earlier error dialog is still open.
                return;
            }

            // The concentration text and both colour infos are handed on together for display.
            SetColorConcentrationData(strCcentration, redColorInfo, blueColorInfo);
        }

        /// <summary>
        /// Set Navigator Canvas Size.
        /// </summary>
        /// <param name="navigatorCanvasWidth">Navigator Canvas Width</param>
        /// <param name="navigatorCanvasHeight">Navigator Canvas Height</param>
        public void SetNavigatorCanvasSize(double navigatorCanvasWidth, double navigatorCanvasHeight)
        {
            // Both values go through their properties, so the bound navigator canvas is resized
            // and notified.
            NavigatorCanvasWidth = navigatorCanvasWidth;
            NavigatorCanvasHeight = navigatorCanvasHeight;
        }

        /// <summary>
        /// Set Navigator Cursor Property.
        /// </summary>
        /// <param name="navigatorCursorImageCanvasCursor">navigatorCursorImageCanvasCursor</param>
        /// <param name="navigatorCursorImageCanvasVisibility">navigatorCursorImageCanvasVisibility</param>
        /// <param name="navigatorCursorUrl">navigatorCursorUrl</param>
        public void SetNavigatorCursorProperty(System.Windows.Input.Cursor navigatorCursorImageCanvasCursor, Visibility navigatorCursorImageCanvasVisibility, string navigatorCursorUrl)
        {
            // The cursor, the visibility of the cursor image canvas and the cursor image path are
            // always set together so they stay consistent.
            NavigatorCursorImageCanvasCursor = navigatorCursorImageCanvasCursor;
            NavigatorCursorImageCanvasVisibility = navigatorCursorImageCanvasVisibility;
            NavigatorCursorUrl = navigatorCursorUrl;
        }

        /// <summary>
        /// Set Navigator Image Size.
        /// </summary>
        /// <param name="pagePreViewImageWidth">PagePreViewImage Width</param>
        /// <param name="pagePreViewImageHeight">PagePreViewImage Height</param>
        public void SetNavigatorImageSize(double pagePreViewImageWidth, double pagePreViewImageHeight)
        {
            // Both sides are divided by the same NavigatorImageMagnification, which keeps the
            // aspect ratio: 4000 by 3000 at 20 gives 200 by 150.
            NavigatorImageWidth = pagePreViewImageWidth / NavigatorImageMagnification;
            NavigatorImageHeight = pagePreViewImageHeight / NavigatorImageMagnification;
        }

        /// <summary>
        /// Init Magnification - Magnification dictionary.
        /// </summary>
        private void InitMagnificationDict()
        {
            // The zoom steps are added in ascending order; the stepping loops in
            // SetSelectedMagnificationProperty and SetExpansion pick the first matching entry in
            // the order visited, so this order decides which step is chosen.
            _magnificationDict = new Dictionary<MagnificationEnum, double>();
            // Values are scale factors, not percentages: PERCENT_1 is 0.01, so 1 percent is one
            // hundredth of actual size.
            _magnificationDict.Add(MagnificationEnum.PERCENT_1, MAGNIFICATION_PERCENT_1);
            _magnificationDict.Add(MagnificationEnum.PERCENT_2, MAGNIFICATION_PERCENT_2);
            _magnificationDict.Add(MagnificationEnum.PERCENT_3, MAGNIFICATION_PERCENT_3);
            _magnificationDict.Add(MagnificationEnum.PERCENT_4, MAGNIFICATION_PERCENT_4);
            _magnificationDict.Add(MagnificationEnum.PERCENT_5, MAGNIFICATION_PERCENT_5);
            _magnificationDict.Add(MagnificationEnum.PERCENT_6_25, MAGNIFICATION_PERCENT_6_25);
            _magnificationDict.Add(MagnificationEnum.PERCENT_12_5, MAGNIFICATION_PERCENT_12_5);
            _magnificationDict.Add(MagnificationEnum.PERCENT_25, MAGNIFICATION_PERCENT_25);
            _magnificationDict.Add(MagnificationEnum.PERCENT_50, MAGNIFICATION_PERCENT_50);
            _magnificationDict.Add(MagnificationEnum.PERCENT_75, MAGNIFICATION_PERCENT_75);
            _magnificationDict.Add(MagnificationEnum.PERCENT_100, MAGNIFICATION_PERCENT_100);
            _magnificationDict.Add(MagnificationEnum.PERCENT_150, MAGNIFICATION_PERCENT_150);
            _magnificationDict.Add(MagnificationEnum.PERCENT_200, MAGNIFICATION_PERCENT_200);
            _magnificationDict.Add(MagnificationEnum.PERCENT_400, MAGNIFICATION_PERCENT_400);
            _magnificationDict.Add(MagnificationEnum.PERCENT_800, MAGNIFICATION_PERCENT_800);
            _magnificationDict.Add(MagnificationEnum.PERCENT_1600, MAGNIFICATION_PERCENT_1600);
            // Actual pixel size shares the 1.0 factor of PERCENT_100; being added after
            // PERCENT_1600, it is reached by the stepping loops only when the view scale is above
            // 16, and it does not match then.
            _magnificationDict.Add(MagnificationEnum.ACTUAL_PIXEL, MAGNIFICATION_PERCENT_100);
            // Fit-to-window has no fixed factor, so it is stored as INVALID_VALUE; its real scale
            // comes from _viewMagnificationValue, which the stepping code compares against the
            // other entries.
            _magnificationDict.Add(MagnificationEnum.FIT_TO_WINDOW, INVALID_VALUE);
        }
    }

    #endregion
}
