using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// define paper type item's Function, include display name, value, type and weight.
    /// </summary>
    public class PaperTypeItemModel : ItemModel
    {
        #region // Properties

        /// <summary>
        /// Gets or sets paper type item's display name in combo box.
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets paper type item's value in combo box.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets paper type item's type in combo box.
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// Gets or sets paper type item's weight in combo box.
        /// </summary>
        public int Weight { get; set; }
        #endregion // Properties

        /// <summary>
        /// Construct a string from paper type Display.
        /// </summary>
        /// <returns>Return the result from paper type Display.</returns>
        public override string ToString()
        {
            // Combo boxes without a display template show this text, so an unset DisplayName shows
            // an empty entry.
            return this.DisplayName;
        }
    }
}
