/*
 * Holds preview state for the raster image viewer: the selection index, the cursor-image canvas
 * visibility and position, and the preview scrollbar mode. It also holds the pixel-type picture,
 * cursor fields and the rounded image canvas size. Properties kept in local fields raise a change
 * notification on every set. RIVLoadEndTime, RecordSpecified and Record instead read and write the
 * model directly. SetImageCanvasSize is fed by SetPreViewWindowMagnification, which passes width
 * and height swapped for 90° and 270° rotation.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System.Windows.Media.Imaging;
using System.IO;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        public int SelInx
        {
            get { return _selInx; }
            set
            {
                // There is no equality check, so assigning the same index still raises a
                // notification.
                this._selInx = value;
                this.OnPropertyChanged("SelInx");
            }
        }

        /// <summary>
        /// These three properties only forward to the model and raise no notification, so bound
        /// views do not refresh when they are set here.
        /// </summary>
        public DateTime RIVLoadEndTime
        {
            get { return this._model.RIVLoadEndTime; }
            set { this._model.RIVLoadEndTime = value; }
        }

        public bool RecordSpecified
        {
            get { return this._model.RecordSpecified; }
            set
            {
                this._model.RecordSpecified = value;
            }
        }

        public int Record
        {
            get { return this._model.Record; }
            set
            {
                this._model.Record = value;
            }
        }

        private Visibility _isPreViewCursorImageCanvasVisibility;
        /// <summary>
        /// Visibility of the overlay canvas that draws the preview cursor image;
        /// SetPreViewWindowProperty sets it together with the canvas cursor and cursor URL.
        /// </summary>
        public Visibility PreViewCursorImageCanvasVisibility
        {
            get { return _isPreViewCursorImageCanvasVisibility; }
            set
            {
                _isPreViewCursorImageCanvasVisibility = value;
                this.OnPropertyChanged("PreViewCursorImageCanvasVisibility");
            }
        }

        private Visibility _isOriginalPreViewCursorImageCanvasVisibility;
        /// <summary>
        /// The original-image counterpart, set as a group by SetOriginalPreViewWindowProperty.
        /// </summary>
        public Visibility OriginalPreViewCursorImageCanvasVisibility
        {
            get { return _isOriginalPreViewCursorImageCanvasVisibility; }
            set
            {
                _isOriginalPreViewCursorImageCanvasVisibility = value;
                this.OnPropertyChanged("OriginalPreViewCursorImageCanvasVisibility");
            }
        }
        /// <summary>
        /// Top and left positions of the cursor image on its canvas; every set notifies the view.
        /// </summary>
        public double PreViewCursorImageTop
        {
            get { return _preViewCursorImageTop; }
            set
            {
                _preViewCursorImageTop = value;
                this.OnPropertyChanged("PreViewCursorImageTop");
            }
        }
        public double PreViewCursorImageLeft
        {
            get { return _preViewCursorImageLeft; }
            set
            {
                _preViewCursorImageLeft = value;
                this.OnPropertyChanged("PreViewCursorImageLeft");
            }
        }

        /// <summary>
        /// Declared as depending on SelectedMagnification, so it is re-read when the magnification
        /// selection changes.
        /// </summary>
        [DependentProperty("SelectedMagnification")]
        public ScrollBarVisibility PreViewScrollBarHorizontal
        {
            get
            {
                // The comparison is textual. The bar is hidden only when the selection is exactly
                // the string form of 18; any other value, including the empty string set during
                // free zoom, gives Auto.
                if (this.SelectedMagnification.Equals(18.ToString()))
                {
                    return ScrollBarVisibility.Hidden;
                }
                else
                {
                    return ScrollBarVisibility.Auto;
                }
            }
        }

        #region ColorSettings
        private double _colorSettingsWidth;

        private double _colorSettingsHeight;

        private string _selectedRotationAngle;

        private double _preViewImageVerticalOffset;
        #endregion Image

        #region PropertyPicture
        [DependentProperty("PixelInformation")]
        public BitmapImage PropTypeImage
        {
            get
            {
                // The known strings call Equals on PixelInformation, so a null or cleared readout
                // matches no branch and reaches the empty-image fallback.
                if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(this.PixelInformation))
                {
                    // Each branch casts an application resource looked up by key; the key must
                    // exist and hold a BitmapImage.
                    return (BitmapImage)Application.Current.Resources["RIV_ImageDecomposition_Image"];
                }
                else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_BlackText.Equals(this.PixelInformation))
                {
                    return (BitmapImage)Application.Current.Resources["RIV_ImageDecomposition_KText"];
                }
                else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor.Equals(this.PixelInformation))
                {
                    return (BitmapImage)Application.Current.Resources["RIV_ImageDecomposition_SpotColor"];
                }
                else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(this.PixelInformation))
                {
                    return (BitmapImage)Application.Current.Resources["RIV_ImageDecomposition_Text"];
                }
                else
                {
                    // An unrecognised pixel type yields an empty image rather than null, so
                    // bindings still receive a BitmapImage.
                    return new BitmapImage();
                }
            }
        }
        #endregion PropertyPicture

        #region Cursor
        private Cursor _imageCanvasCursor;

        private Cursor _originalImageCanvasCursor;

        private PointerPalmMagnifyingEnableEnum _pointerPalmMagnifyingEnable;

        private string _navigatorCursorUrl;

        private Cursor _navigatorCursorImageCanvasCursor;
        #endregion Cursor

        #region base method

        private void SetImageCanvasSize(double imageViewWidth, double imageViewHeight)
        {
            // Canvas sizes are rounded to whole units, so the size comparisons in
            // ScrollNotExistPreView* work on integers.
            this.ImageCanvasWidth = Math.Round(imageViewWidth, 0);
            // Math.Round with zero digits rounds midpoints to even, so 100.5 becomes 100 and 101.5
            // becomes 102.
            this.ImageCanvasHeight = Math.Round(imageViewHeight, 0);
        }

        #endregion base method
    }
}
