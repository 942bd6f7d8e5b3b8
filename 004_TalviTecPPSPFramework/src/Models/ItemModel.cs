using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Framework.Models
{
    /// <summary>
    /// Task Model Item
    /// </summary>
    public abstract class ItemModel : NotificationObject
    {
        /// <summary>
        /// Protected, so only subclasses can be created.
        /// </summary>
        protected ItemModel()
        {
        }
    }
}
