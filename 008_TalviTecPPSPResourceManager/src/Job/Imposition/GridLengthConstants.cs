/*
 * Supplies fixed pixel sizes for the imposition function-list and property panels and for the
 * booklet binding panel, with one value per UI variant (normal, custom or touch). Each property is
 * static and independent of the others. Choosing the variant is left to the caller.
 */
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class GridLengthConstants
    {
        #region ImpositionSetting
        /// <summary>
        /// 機能一覧部分の表示域(通常UI)
        /// </summary>
        public static GridLength ImpositionPanelDefault
        {
            // The Pixel unit makes each of these an absolute size that does not stretch with the
            // window, unlike Star or Auto lengths.
            get
            {
                return new GridLength(256, GridUnitType.Pixel);
            }
        }

        /// <summary>
        /// 機能一覧部分の表示域(カスタムUI)
        /// </summary>
        public static GridLength ImpositionPanelCustom
        {
            get
            {
                return new GridLength(365, GridUnitType.Pixel);
            }
        }

        /// <summary>
        /// 機能一覧部分の表示域(タッチ対応UI)
        /// </summary>
        public static GridLength ImpositionPanelTouchUI
        {
            // The touch variant is the widest of the function-list sizes: 423 > 365 > 256 pixels.
            get
            {
                return new GridLength(423, GridUnitType.Pixel);
            }
        }

        /// <summary>
        /// プロパティ部分の表示域(通常UI)
        /// </summary>
        public static GridLength LayoutPropsPanelDefault
        {
            get
            {
                return new GridLength(235, GridUnitType.Pixel);
            }
        }

        /// <summary>
        /// プロパティ部分の表示域(タッチ対応UI)
        /// </summary>
        public static GridLength LayoutPropsPanelTouchUI
        {
            get
            {
                // The property panel also widens for touch, from 235 to 360 pixels.
                return new GridLength(360, GridUnitType.Pixel);
            }
        }
        #endregion

        #region Booklet
        /// <summary>
        /// 製本追加設定の表示域(通常UI)
        /// </summary>
        public static GridLength BookBindPanelDefault
        {
            get
            {
                // The booklet panel follows the same pattern: 166 pixels normally and 200 for
                // touch, with no custom variant.
                return new GridLength(166, GridUnitType.Pixel);
            }
        }

        /// <summary>
        /// 製本追加設定の表示域(タッチ対応UI)
        /// </summary>
        public static GridLength BookBindPanelTouchUI
        {
            get
            {
                return new GridLength(200, GridUnitType.Pixel);
            }
        }
        #endregion
         
    }
}
