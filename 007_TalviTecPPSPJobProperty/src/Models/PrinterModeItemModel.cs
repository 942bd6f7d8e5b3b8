using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// define drum life mode model.
    /// </summary>
    public class PrinterModeItemModel : ItemModel
    {
        #region Properties
        /// <summary>
        /// Gets or sets drum life mode showed string.
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets drum life mode value.
        /// </summary>
        public string Value { get; set; }
        #endregion

        /// <summary>
        /// Construct a string from drum life mode Display ToString.
        /// </summary>
        /// <returns>Return drum life mode Display.</returns>
        public override string ToString()
        {
            // Combo boxes without a display template show this text, so DisplayName must be set
            // before the item is bound or the entry shows as empty.
            return this.DisplayName;
        }
    }
}
