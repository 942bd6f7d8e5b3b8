using System.Windows.Media.Imaging;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// Supplies the display text, icon and tooltip for a consumable, with the values read from the
    /// property dictionary passed to the constructor.
    /// </summary>
    public abstract class OtherConsumerableItemModel : PropsItemModel
    {
        public OtherConsumerableItemModel(PropDict dict)
            : base(dict)
        {
        }

        #region public properties
        /// <summary>
        /// Gets the text to be shown on the UI
        /// </summary>
        public abstract string TypeText
        {
            get;
        }

        /// <summary>
        /// Gets the image corresponds to current status
        /// </summary>
        public abstract BitmapImage StatusIcon
        {
            get;
        }

        /// <summary>
        /// Gets the tooltip text to be shown on the UI
        /// </summary>
        public abstract string ToolTipText
        {
            get;
        }
        
        #endregion
    };
}
