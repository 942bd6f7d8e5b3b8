/*
 * Item model for one colour setting, built from a PropDict of key/value pairs. It fills the fill
 * colour, colour name and key, and copies the key into an int combo-box value.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// キーと文字列を保持するキー1つの汎用モデルクラスです。
    /// </summary>
    /// <typeparam name="T">キーのタイプ</typeparam>
    public class EnvironmentSettingItemModel<T> : ItemModel
    {
        /// <summary>
        /// カラーを取得/設定する
        /// </summary>
        public string FillColor { get; set; }

        /// <summary>
        /// カラー名を取得/設定する
        /// </summary>
        public string ColorName { get; set; }

        /// <summary>
        /// キーを取得/設定する
        /// </summary>
        public T ColorKey { get; set; }

        /// <summary>
        /// コンボ値を取得/設定する
        /// </summary>
        public int ComboboxKey { get; set; }

        /// <summary>
        /// ItemModelクラスの新しいインスタンスを初期化します。
        /// </summary>
        public EnvironmentSettingItemModel(PropDict props)
        {
            // With no item list, every property keeps its default value.
            if (props.item == null)
            {
                return;
            }

            // Unknown keys are ignored, and a key that appears twice takes its later value.
            foreach (var item in props.item)
            {
                switch (item.key)
                {
                    case "FillColor":
                        FillColor = (string)(object)item.val;
                        break;
                    case "ColorName":
                        ColorName = (string)(object)item.val;
                        break;
                    case "ColorKey":
                        // Both casts unbox through object, so val must actually be a T here and a
                        // boxed int on the next line; any other value type throws
                        // InvalidCastException.
                        ColorKey = (T)(object)item.val;
                        ComboboxKey = (int)(object)item.val;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
