/*
 * Static helpers for placing page items. UpdateOffset moves an item's offsets so that it overlaps
 * its clipping area by at least MinimumOverlap on each side. OutOfRange and RoundOffRange test or
 * clamp any IComparable against inclusive bounds. The remaining methods convert between sizes,
 * rotations, sheet directions and head edges. No state is kept, so the methods can be called in
 * any order.
 */
using System;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class PageItemHelper
    {
        /// <summary>
        /// Minimum overlap, in the same units as the offsets, sizes and clip rectangle, that
        /// UpdateOffset enforces between the item and the clip.
        /// </summary>
        private static int MinimumOverlap
        {
            get
            {
                return 14400;
            }
        }

        public static void UpdateOffset(PageItemModel item, ClippingModel clip)
        {
            // Left side: if the item's right edge lies less than MinimumOverlap past clip.X, the
            // item is moved right. For clip.X 0, width 20000 and OffsetX -10000 the overlap is
            // 10000, so OffsetX becomes -5600.
            if (item.OffsetX + (int)item.FinishedSizeWidth - clip.X < MinimumOverlap)
            {
                item.OffsetX = clip.X + MinimumOverlap - (int)item.FinishedSizeWidth;
            }

            // The right-side check runs after the left one, so when a narrow clip trips both
            // checks, this value wins.
            if ((clip.X + clip.Width) - item.OffsetX < MinimumOverlap)
            {
                item.OffsetX = (clip.X + clip.Width) - MinimumOverlap;
            }

            // The vertical checks repeat the horizontal ones using Y, the item's height and the
            // clip's Height.
            if (item.OffsetY + (int)item.FinishedSizeHeight - clip.Y < MinimumOverlap)
            {
                item.OffsetY = clip.Y + MinimumOverlap - (int)item.FinishedSizeHeight;
            }

            if ((clip.Y + clip.Height) - item.OffsetY < MinimumOverlap)
            {
                item.OffsetY = (clip.Y + clip.Height) - MinimumOverlap;
            }
        }

        /// <summary>
        /// Bounds are inclusive: a target equal to min or max counts as in range.
        /// </summary>
        public static bool OutOfRange<T>(T target, T min, T max) where T : IComparable
        {
            if (target.CompareTo(min) < 0)
            {
                return true;
            }

            if (target.CompareTo(max) > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// If min is greater than max the result is max, because the max check runs last.
        /// </summary>
        public static T RoundOffRange<T>(T target, T min, T max) where T : IComparable
        {
            if (target.CompareTo(min) < 0)
            {
                target = min;
            }

            if (target.CompareTo(max) > 0)
            {
                target = max;
            }

            return target;
        }

        /// <summary>
        /// Any rotate value other than 0 or 180 flips the base direction. A sheet 100 high and 200
        /// wide is LANDSCAPE, and rotate 90 turns it into PORTRAIT.
        /// </summary>
        public static COMM_SHEET_DIRECTION GetDirectionBy(uint height, uint width, uint rotate)
        {
            var direction = GetDirectionBy(height, width);
            if (!direction.Is(COMM_SHEET_DIRECTION.LANDSCAPE))
            {
                return VerticalDirection(rotate);
            }
            else
            {
                return HorizontalDirection(rotate);
            }
        }

        public static COMM_SHEET_DIRECTION GetDirectionBy(uint height, uint width)
        {
            // A square sheet counts as LANDSCAPE.
            if (height <= width)
            {
                return COMM_SHEET_DIRECTION.LANDSCAPE;
            }
            else
            {
                return COMM_SHEET_DIRECTION.PORTRAIT;
            }
        }

        private static COMM_SHEET_DIRECTION VerticalDirection(uint rotate)
        {
            switch (rotate)
            {
                case 0:
                case 180:
                    return COMM_SHEET_DIRECTION.PORTRAIT;
                default:
                    return COMM_SHEET_DIRECTION.LANDSCAPE;
            }
        }

        private static COMM_SHEET_DIRECTION HorizontalDirection(uint rotate)
        {
            switch (rotate)
            {
                case 0:
                case 180:
                    return COMM_SHEET_DIRECTION.LANDSCAPE;
                default:
                    return COMM_SHEET_DIRECTION.PORTRAIT;
            }
        }

        public static uint GetAngle(COMM_ROTATE impRotate, CustomLayoutEnum.HEAD_EDGE pageRotate)
        {
            // Only one 360 is subtracted, so the result is below 360 only when the sum is under
            // 720; a sum of 450 gives 90.
            var angle = pageRotate.GetAngle() + (uint)impRotate;
            if (angle >= 360)
            {
                return angle - 360;
            }
            else
            {
                return angle;
            }
        }

        /// <summary>
        /// Values outside the four quarter turns fall back to TOP; HeadEdgeToRotate maps the other
        /// way and falls back to ROTATE_0.
        /// </summary>
        public static CustomLayoutEnum.HEAD_EDGE RotateToHeadEdge(COMM_ROTATE rotate)
        {
            switch (rotate)
            {
                case COMM_ROTATE.ROTATE_0:
                    return CustomLayoutEnum.HEAD_EDGE.TOP;
                case COMM_ROTATE.ROTATE_90:
                    return CustomLayoutEnum.HEAD_EDGE.RIGHT;
                case COMM_ROTATE.ROTATE_180:
                    return CustomLayoutEnum.HEAD_EDGE.BOTTOM;
                case COMM_ROTATE.ROTATE_270:
                    return CustomLayoutEnum.HEAD_EDGE.LEFT;
                default:
                    return CustomLayoutEnum.HEAD_EDGE.TOP;
            }
        }

        public static COMM_ROTATE HeadEdgeToRotate(CustomLayoutEnum.HEAD_EDGE headEdge)
        {
            switch (headEdge)
            {
                case CustomLayoutEnum.HEAD_EDGE.TOP:
                    return COMM_ROTATE.ROTATE_0;
                case CustomLayoutEnum.HEAD_EDGE.RIGHT:
                    return COMM_ROTATE.ROTATE_90;
                case CustomLayoutEnum.HEAD_EDGE.BOTTOM:
                    return COMM_ROTATE.ROTATE_180;
                case CustomLayoutEnum.HEAD_EDGE.LEFT:
                    return COMM_ROTATE.ROTATE_270;
                default:
                    return COMM_ROTATE.ROTATE_0;
            }
        }
    }
}
