using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Framework.Models {
    /// <summary>
    /// 項目用モデルの基底クラスです。
    /// </summary>
    public abstract class ItemModel : NotificationObject {
        /// <summary>
        /// constructor
        /// </summary>
        protected ItemModel() {
        }
    }
}
