/*
 * Holds one colour's tint curve, the colour type string and its control points, read from a
 * PropDict.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models
{
    /// <summary>
    /// 色ごとのティントカーブ (色の種類と制御点)。
    /// </summary>
    public class TintCurveItemModel : ItemModel
    {
        /// <summary>
        /// 色の種類 (CommonInfoEnum.COMM_COLOR_TYPE の数値の文字列)
        /// </summary>
        public string EditColor { get; set; }

        /// <summary>
        /// 制御点 (InValue, OutValue の辞書の配列)
        /// </summary>
        public PropArray ColorPoint { get; set; }

        /// <summary>
        /// 画面で編集する制御点
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> ControlPointCollection { get; set; }

        /// <summary>
        /// ControlPointCollection is not set here and stays null after construction.
        /// </summary>
        public TintCurveItemModel(PropDict props)
        {
            // A null item list leaves every property null.
            if (props.item == null)
            {
                return;
            }

            foreach (PropKeyValue item in props.item)
            {
                // Keys other than EditColor and ColorPoint are ignored, and a repeated key keeps
                // its last value. A value of another type makes the cast throw
                // InvalidCastException.
                switch (item.key)
                {
                    case "EditColor":
                        this.EditColor = (string)item.val;
                        break;
                    case "ColorPoint":
                        this.ColorPoint = (PropArray)item.val;
                        break;
                }
            }
        }
    }
}
