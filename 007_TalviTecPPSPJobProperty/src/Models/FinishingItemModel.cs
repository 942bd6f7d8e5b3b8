/*
 * A list entry for a finishing option, holding its display text, value, image and an availability
 * flag, with a warning icon derived from that flag.
 */
namespace TalviTec.PPSP.JobProperty.Models
{
    using System.Windows;
    using System.Windows.Media.Imaging;
    using TalviTec.PPSP.Framework.Models;

    /// <summary>
    /// Finishing Item Model.
    /// </summary>
    public class FinishingItemModel : ItemModel
    {
        public string DisplayName { get; set; }

        public string Value { get; set; }

        public BitmapImage ItemImage { get; set; }

        public bool Available { get; set; }

        /// <summary>
        /// Returns the application resource "Icon_Warning_16" when Available is false and null
        /// otherwise. Available is a plain auto-property, so changing it later does not notify
        /// bindings of this value.
        /// </summary>
        public BitmapImage StatusImage
        {
            get
            {
                if (!this.Available)
                {
                    return (BitmapImage)((Application)TalviTec.PPSP.Portability.Application.Current).Resources["Icon_Warning_16"];
                }

                return null;
            }
        }

        /// <summary>
        /// Returning DisplayName makes lists that show the item itself display that text.
        /// </summary>
        public override string ToString()
        {
            return this.DisplayName;
        }
    }
}
