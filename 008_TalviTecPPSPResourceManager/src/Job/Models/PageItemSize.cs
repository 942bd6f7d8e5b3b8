/*
 * Keeps a page item's height within 3–35 inches and its width within 3–21.5 inches, stored in Cep
 * units. The rotation overload swaps the two values when the item turns by a quarter turn, then
 * applies the same limits.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class PageItemSize
    {
        public PageItemSize()
        {
            this.RangeHeight = new SizeRange() { Max = (uint)ConvertUnitUtility.InchToCep(35), Min = (uint)ConvertUnitUtility.InchToCep(3) };
            this.RangeWidth = new SizeRange() { Max = (uint)ConvertUnitUtility.InchToCep(21.5), Min = (uint)ConvertUnitUtility.InchToCep(3) };
        }

        private SizeRange RangeHeight { get; set; }

        private SizeRange RangeWidth { get; set; }

        public uint Height { get; private set; }

        public uint Width { get; private set; }

        public void SetSize(uint height, uint width)
        {
            this.Height = PageItemHelper.RoundOffRange(height, this.RangeHeight.Min, this.RangeHeight.Max);
            this.Width = PageItemHelper.RoundOffRange(width, this.RangeWidth.Min, this.RangeWidth.Max);
        }

        public void SetSize(uint height, uint width, uint oldAngle, uint newAngle)
        {
            // The difference is taken larger-minus-smaller so that the unsigned subtraction cannot
            // wrap. For example, going from 0 to 270 gives 270, which swaps height and width,
            // while 0 to 180 keeps them. Only differences of exactly 90 or 270 count as a turn.
            Func<uint, uint, uint> abs_calc = (a, b) => a > b ? a - b : b - a;

            uint diff = abs_calc(oldAngle, newAngle);

            Func<uint, bool> isTurn = agl => agl == 90 || agl == 270;
            uint vHeight = isTurn(diff) ? width : height;
            uint vWidth = isTurn(diff) ? height : width;
            this.SetSize(vHeight, vWidth);
        }

        /// <summary>
        /// Inclusive Cep bounds that are fixed in the constructor.
        /// </summary>
        private class SizeRange
        {
            public uint Max { get; set; }
            public uint Min { get; set; }
        }
    }
}
