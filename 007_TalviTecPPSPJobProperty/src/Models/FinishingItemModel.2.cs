using TalviTec.PPSP.Framework.Models;
using System.Windows.Media.Imaging;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// { Finishing item model }
    /// </summary>
    public class FinishingItemModel : ItemModel
    {
        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        /// <value>
        /// The display name.
        /// </value>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the item image.
        /// </summary>
        /// <value>
        /// The item image.
        /// </value>
        public BitmapImage ItemImage { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is available.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is available; otherwise, <c>false</c>.
        /// </value>
        public bool Available { get; set; }

        /// <summary>
        /// { Status image }
        /// 
        /// <remarks>
        /// A warning icon is shown when the item is not available.
        /// </remarks>
        /// </summary>
        public BitmapImage StatusImage
        {
            get
            {
                if (!this.Available)
                {
                    // The warning icon is looked up in the application resources when read, so the
                    // key "Icon_Warning_16" must exist there or the lookup throws.
                    return (BitmapImage)((System.Windows.Application)TalviTec.PPSP.Portability.Application.Current).Resources["Icon_Warning_16"];
                }

                // Available items show no status image.
                return null;
            }
        }

        #region "construction"
        /// <summary>
        /// Override the ToString so that when you look at what's in the debugger,  
        /// it will tell you something useful.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // May return null if DisplayName was never set.
            return this.DisplayName;
        }
        #endregion
    }
}
