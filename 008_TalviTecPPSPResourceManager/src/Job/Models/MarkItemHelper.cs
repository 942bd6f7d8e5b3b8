using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Job.Models {
    /// <summary>
    /// MarkItemHelperのクラスです。
    /// </summary>
    public class MarkItemHelper {
        /// <summary>
        /// 最小オーバーラップのゲッターです。
        /// </summary>
        private static int MinimumOverlap {
            // The minimum overlap is fixed in inches and converted into the internal unit on each
            // read.
            get { return ConvertUnitUtility.InchToCep(0.05333333333333334); }     
        }

        /// <summary>
        /// 許容範囲の算出
        /// </summary>
        /// <param name="size">サイズ</param>
        /// <returns>算出結果</returns>
        public static int OffsetRange(int size) {
            // Subtracts in UI units and converts back, so the range is the size less the minimum
            // overlap; it can go negative when the size is smaller than the overlap.
            double len = ConvertUnitUtility.CepToUiDouble(size) - ConvertUnitUtility.CepToUiDouble(MinimumOverlap);
            return ConvertUnitUtility.UiToCep(len);
        }

        /// <summary>
        /// Rounds the off range.
        /// </summary>
        /// <typeparam name="T">引数の型</typeparam>
        /// <param name="target">対象</param>
        /// <param name="min">最小値</param>
        /// <param name="max">最大値</param>
        /// <returns>算出値</returns>
        public static T RoundOffRange<T>(T target, T min, T max) where T : System.IComparable {
            // Lower bound is applied first; if min exceeds max, the result ends up as max.
            if (target.CompareTo(min) < 0) {
                target = min;
            }
            if (target.CompareTo(max) > 0) {
                target = max;
            }
            return target;
        }

        /// <summary>
        /// Updates the offset.
        /// </summary>
        /// <param name="mark">The mark.</param>
        /// <param name="clip">The clip.</param>
        public static void UpdateOffset(MarkItemModel mark, ClippingModel clip) {
            // A mark may sit partly outside the clip on the low side, down to its own size less
            // the overlap, and on the high side up to the clip size less the overlap.
            var minX = -OffsetRange((int)mark.MarkWidth);
            var minY = -OffsetRange((int)mark.MarkHeight);
            var maxX = OffsetRange(clip.Width);
            var maxY = OffsetRange(clip.Height);

            mark.MarkX = RoundOffRange(mark.MarkX, minX, maxX);
            mark.MarkY = RoundOffRange(mark.MarkY, minY, maxY);
        }
    }
}
