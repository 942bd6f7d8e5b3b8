/*
 * Fills a density-adjustment property item from a PropDict by walking its key/value entries.
 * EditColor, ColorPoint and PointCollection are cast into the matching properties, and every other
 * key is ignored.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models
{
    /// <summary>
    /// プロパティ
    /// </summary>
    public class DensityAdjustPropItemModel : ItemModel
    {
        /// <summary>
        /// 編集中の色
        /// </summary>
        public string EditColor { get; set; }

        /// <summary>
        /// デバイス側の座標情報
        /// </summary>
        public PropArray ColorPoint { get; set; }

        /// <summary>
        /// 制御点の情報
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> ControlPointCollection { get; set; }

        /// <summary>
        /// プロパティ設定
        /// </summary>
        /// <param name="props">プロパティ</param>
        public DensityAdjustPropItemModel(PropDict props)
        {
            // With no item list all three properties keep their default of null.
            if (props.item == null)
            {
                return;
            }

            // Entries are applied in list order, so if a key appears twice the later value wins.
            foreach (PropKeyValue prop in props.item)
            {
                switch (prop.key)
                {
                    case "EditColor":
                        // An explicit cast throws InvalidCastException when the value has another
                        // type; a null value simply leaves the property null.
                        this.EditColor = (string)prop.val;
                        break;
                    case "ColorPoint":
                        this.ColorPoint = (PropArray)prop.val;
                        break;
                    // The key PointCollection fills ControlPointCollection, so the key and the
                    // property name differ.
                    case "PointCollection":
                        this.ControlPointCollection = (ObservableCollectionWithSort<ControlPointItem>)prop.val;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
