/*
 * Abstract base for items shown in the other-consumables list of the device status screen. Each
 * subclass supplies a type label, a status icon and a tooltip, while the property dictionary goes
 * to PropsItemModel.
 */
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Foundation.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using min = TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Services.UPRTStructuresSABAEnum;
using System.Windows;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// IOT機（デバイス）情報画面のデータモデルを保持します.<br/>
    /// </summary>
    public abstract class OtherConsumerableItemModel : min.PropsItemModel
    {
        /// <summary>
        /// Passes the dictionary straight to the base and keeps no state of its own.
        /// </summary>
        public OtherConsumerableItemModel(PropDict dict) : base(dict) { }
        public abstract string TypeText { get; }
        public abstract BitmapImage StatusIcon { get; }
        public abstract string ToolTipText { get; }
    }
}
