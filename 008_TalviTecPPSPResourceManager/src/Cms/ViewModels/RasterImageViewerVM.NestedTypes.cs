namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Media;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.Services;

    /// <summary>
    /// Raster Image Viewer view model.
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        #region enum

        /// <summary>
        /// Enum of selected color
        /// </summary>
        public enum SelectedColorSetting
        {
            /// <summary>
            /// Display mode: vertically separated
            /// </summary>
            VERTICALLY = 1,

            /// <summary>
            /// Display mode: horizontally separated
            /// </summary>
            HORIZONTALLY = 2,

            /// <summary>
            /// Display mode: Alternate-flashing
            /// </summary>
            ALTERNATELY = 3
        }

        /// <summary>
        /// This enumeration contants magnification.
        /// </summary>
        public enum MagnificationEnum
        {
            /// <summary>
            /// 1 percent
            /// </summary>
            PERCENT_1 = 1,

            /// <summary>
            /// 2 percent
            /// </summary>
            PERCENT_2,

            /// <summary>
            /// 3 percent
            /// </summary>
            PERCENT_3,

            /// <summary>
            /// 4 percent
            /// </summary>
            PERCENT_4,

            /// <summary>
            /// 5 percent
            /// </summary>
            PERCENT_5,

            /// <summary>
            /// 6.25 percent
            /// </summary>
            PERCENT_6_25,

            /// <summary>
            /// 12.5 percent
            /// </summary>
            PERCENT_12_5,

            /// <summary>
            /// 25 percent
            /// </summary>
            PERCENT_25,

            /// <summary>
            /// 50 percent
            /// </summary>
            PERCENT_50,

            /// <summary>
            /// 75 percent
            /// </summary>
            PERCENT_75,

            /// <summary>
            /// 100 percent
            /// </summary>
            PERCENT_100,

            /// <summary>
            /// 150 percent
            /// </summary>
            PERCENT_150,

            /// <summary>
            /// 200 percent
            /// </summary>
            PERCENT_200,

            /// <summary>
            /// 400 percent
            /// </summary>
            PERCENT_400,

            /// <summary>
            /// 800 percent
            /// </summary>
            PERCENT_800,

            /// <summary>
            /// 1600 percent
            /// </summary>
            PERCENT_1600,

            /// <summary>
            /// Actual pixel
            /// </summary>
            ACTUAL_PIXEL,

            /// <summary>
            /// Fit to window
            /// </summary>
            FIT_TO_WINDOW
        }

        /// <summary>
        /// This enumeration indicates rotation angle.
        /// </summary>
        private enum RotationAngle
        {
            /// <summary>
            /// 0 degree
            /// </summary>
            DEG_0 = 0,

            /// <summary>
            /// 90 degree
            /// </summary>
            DEG_90 = 90,

            /// <summary>
            /// 180 degree
            /// </summary>
            DEG_180 = 180,

            /// <summary>
            /// 270 degree
            /// </summary>
            DEG_270 = 270
        }

        /// <summary>
        /// This enumeration indicates register color.
        /// </summary>
        private enum RegisterPoint
        {
            /// <summary>
            /// Point color is red
            /// </summary>
            POINT_RED = 1,

            /// <summary>
            /// Point color is yellow
            /// </summary>
            POINT_YELLOW,

            /// <summary>
            /// Point color is green
            /// </summary>
            POINT_GREEN,

            /// <summary>
            /// Point color is light blue
            /// </summary>
            POINT_LIGHTBLUE,

            /// <summary>
            /// Point color is blue
            /// </summary>
            POINT_BLUE,

            /// <summary>
            /// Point color is pink
            /// </summary>
            POINT_PINK,

            /// <summary>
            /// Point color is orange
            /// </summary>
            POINT_ORANGE,

            /// <summary>
            /// Point color is spring green
            /// </summary>
            POINT_SPRINGGREEN,

            /// <summary>
            /// Point color is blue violet
            /// </summary>
            POINT_BLUEVIOLET,

            /// <summary>
            /// Point color is gray
            /// </summary>
            POINT_GRAY
        }

        /// <summary>
        /// Unlike RotationAngle, whose values are the degrees themselves, these members are
        /// numbered 1 to 4 in steps of one. Converting between the two enums therefore needs an
        /// explicit mapping, not a cast. Casting ROTATIONANGLE_DEG90 (value 2) to RotationAngle
        /// yields 2, which matches no defined member, and a value of 0 here matches no member at
        /// all. Any code that stores or compares rotation settings has to know which of the two
        /// numberings it holds.
        /// </summary>
        private enum RotationAngleEnum
        {
            /// <summary>
            /// Rotation angle fixed (0 degree)
            /// </summary>
            ROTATIONANGLE_DEG0 = 1,

            /// <summary>
            /// Rotation angle fixed (90 degree)
            /// </summary>
            ROTATIONANGLE_DEG90,

            /// <summary>
            /// Rotation angle fixed (180 degree)
            /// </summary>
            ROTATIONANGLE_DEG180,

            /// <summary>
            /// Rotation angle fixed (270 degree)
            /// </summary>
            ROTATIONANGLE_DEG270
        }

        /// <summary>
        /// Pointer/Palm/Magnifying mouse mode.
        /// </summary>
        public enum PointerPalmMagnifyingEnableEnum
        {
            /// <summary>
            /// Pointer selected
            /// </summary>
            POINTER_SELECTED = 1,

            /// <summary>
            /// Palm selected
            /// </summary>
            PALM_SELECTED = 2,

            /// <summary>
            /// Magnifying selected
            /// </summary>
            MAGNIFYING_SELECTED = 3
        }
        #endregion

        #region struct

        /// <summary>
        /// This structure contants actual pixel.
        /// </summary>
        private struct ActualPixel
        {
            /// <summary>
            /// x axis
            /// </summary>
            public double X;

            /// <summary>
            /// y axis
            /// </summary>
            public double Y;
        }

        /// <summary>
        /// This structure contants color concentration.
        /// </summary>
        private struct ColorConcentration
        {
            /// <summary>
            /// Check color
            /// </summary>
            public bool IsColorChecked;

            /// <summary>
            /// Category Type: ON
            /// </summary>
            public string resourceOn;

            /// <summary>
            /// Category Type: OFF
            /// </summary>
            public string resourceOff;

            /// <summary>
            /// Displayed pixel information
            /// </summary>
            public string pixelInformation;

            /// <summary>
            /// Previous pixel information
            /// </summary>
            public string oldpixelInformation;

            /// <summary>
            /// Monochrome density
            /// </summary>
            public uint m_density;

            /// <summary>
            /// Previous monochrome density
            /// </summary>
            public uint o_density;

            /// <summary>
            /// Density[cmkk] before
            /// </summary>
            public uint cmykBefore_density;

            /// <summary>
            /// Density[cmkk] end
            /// </summary>
            public uint cmykAfter_density;

            /// <summary>
            /// Density[color] end
            /// </summary>
            public uint colorAfter_density;

            /// <summary>
            /// Color Concentration Item Model
            /// </summary>
            public ColorConcentrationItemModel item;
        }
        #endregion

        #region Inner_class

        /// <summary>
        /// Inserts color adjustment items one after another.
        /// </summary>
        private sealed partial class xy
        {
            public RasterImageViewerVM gkx;

            public int index;

            /// <summary>
            /// Inserts the item after the last inserted position.
            /// </summary>
            /// <param name="colorAdjustmentItemModel">ColorAdjustmentItemModel</param>
            public void InsertNextItem(ColorAdjustmentItemModel colorAdjustmentItemModel)
            {
                // The position is advanced before the insert, so each call places its item
                // directly after the one placed by the previous call. Successive calls keep the
                // order in which they were made. Example: with index at 2 and items A then B, A
                // goes to position 3 and B to position 4, so B follows A. If index is -1, the
                // first item lands at position 0. Swapping this line with the insert would put the
                // first item at the current index itself, ahead of the entry already there. It
                // would also leave index pointing at the item just inserted, so the next item
                // would land in front of it and reverse the order. Whatever sets index beforehand
                // must leave it so that index plus one is a valid insert position for the list, at
                // most its current count. Otherwise the insert fails.
                index++;
                // Items that follow the insert point move up one place per call, while index moves
                // with the newly inserted items. Because of this, a run of calls fills a
                // contiguous block after the starting position and never interleaves with the
                // entries that were already there. Any other code that inserts into or removes
                // from ColorAdjustmentData between these calls shifts the positions underneath
                // index. Later items would then no longer land directly after the earlier ones.
                gkx.ColorAdjustmentData.Insert(index, colorAdjustmentItemModel);
            }
        }
        #endregion
    }
}
