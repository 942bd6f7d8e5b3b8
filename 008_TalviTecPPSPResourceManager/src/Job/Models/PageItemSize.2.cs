/*
 * Holds a page item's height and width, bounded by a device-dependent range. The constructor takes
 * the minimum and maximum from the engine type of the first DeviceInfo entry and converts the inch
 * limits to Cep. SetSize passes each dimension, with its bounds, to PageItemHelper.RoundOffRange.
 * The four-argument overload first swaps height and width when the change of angle is a quarter
 * turn.
 */
using System;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.Services.UPRTStructuresEnum;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class PageItemSize
    {
        private SizeRange RangeHeight { get; set; }

        private SizeRange RangeWidth { get; set; }

        public PageItemSize()
        {
            this.RangeHeight = new SizeRange();
            this.RangeWidth = new SizeRange();
            // Reads DeviceInfo.Items[0], so at least one device entry must exist at construction.
            // The three listed engines allow up to 35 by 21.5 inches, against 30.5 by 19.5 by
            // default, and both cases have a 3-inch minimum.
            switch (DeviceInfo.Items[0].EngineType)
            {
                case UPD_ENGINE.UPD_ENGINE_P8060MP:
                case UPD_ENGINE.UPD_ENGINE_P805MP:
                case UPD_ENGINE.UPD_ENGINE_P705:
                    this.RangeHeight.Max = (uint)ConvertUnitUtility.InchToCep(35);
                    this.RangeHeight.Min = (uint)ConvertUnitUtility.InchToCep(3);
                    this.RangeWidth.Max = (uint)ConvertUnitUtility.InchToCep(21.5);
                    this.RangeWidth.Min = (uint)ConvertUnitUtility.InchToCep(3);
                    break;

                default:
                    this.RangeHeight.Max = (uint)ConvertUnitUtility.InchToCep(30.5);
                    this.RangeHeight.Min = (uint)ConvertUnitUtility.InchToCep(3);
                    this.RangeWidth.Max = (uint)ConvertUnitUtility.InchToCep(19.5);
                    this.RangeWidth.Min = (uint)ConvertUnitUtility.InchToCep(3);
                    break;
            }
        }

        /// <summary>
        /// Height and Width stay zero until a SetSize overload has run.
        /// </summary>
        public uint Height { get; private set; }

        public uint Width { get; private set; }

        public void SetSize(uint height, uint width)
        {
            this.Height = PageItemHelper.RoundOffRange(height, this.RangeHeight.Min, this.RangeHeight.Max);
            this.Width = PageItemHelper.RoundOffRange(width, this.RangeWidth.Min, this.RangeWidth.Max);
        }

        public void SetSize(uint height, uint width, uint oldAngle, uint newAngle)
        {
            // Takes the absolute difference of two unsigned angles, subtracting in the order that
            // cannot go below zero.
            Func<uint, uint, uint> angleSubtract = (a, b) =>
            {
                return a > b ? a - b : b - a;
            };
            uint baseAngle = angleSubtract(oldAngle, newAngle);

            // Only an exact 90 or 270 counts as a quarter turn, so going from 0 to 90 swaps, while
            // 0 to 180 keeps the order.
            Func<uint, bool> isRotated90 = (agl) =>
            {
                return agl == 90 || agl == 270;
            };

            // With height 100, width 60 and a turn from 0 to 270, Height is taken from 60 and
            // Width from 100 before the range is applied.
            uint xsize = isRotated90(baseAngle) ? width : height;
            uint ysize = isRotated90(baseAngle) ? height : width;

            this.SetSize(xsize, ysize);
        }

        /// <summary>
        /// Both bounds are in Cep and are set once, in the constructor.
        /// </summary>
        private class SizeRange
        {
            public uint Max { get; set; }

            public uint Min { get; set; }
        }
    }
}
