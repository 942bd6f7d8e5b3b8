/*
 * Item models for printer panels. A paper source entry shows its tray type's localized text. A
 * consumable entry (toner, drum or wiper count) is read from a property dictionary and derives its
 * colour, label, status icon and tooltip from its Type, Status and Level values. The consumable
 * values live in the base class's dictionary under the keys Type, Status and Level, so every
 * getter reads the current data.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using static TalviTec.PPSP.Services.UPRTStructuresEnum;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class PaperSourceItemModel : IPaperSource
    {
        public PaperSourceItemModel(COMM_TRAY trayType)
        {
            SourceType = trayType;
        }

        public string DisplayName
        {
            get { return SourceType.GetString(); }
        }

        public string ShortDisplayName
        {
            // Returns the same text as DisplayName; the tray has no shorter form here.
            get { return SourceType.GetString(); }
        }

        public COMM_TRAY SourceType { get; private set; }

        public override string ToString()
        {
            // Lets controls that show an item without a template display the tray name.
            return this.DisplayName;
        }
    }

    public class WasteBottleAndDrumInfoItemModel : OtherConsumerableItemModel
    {
        public WasteBottleAndDrumInfoItemModel(PropDict dict) : base(dict)
        {
        }

        public UPD_CS Type
        {
            // Stored as uint and cast through int to the enum; the setter applies the same casts
            // in reverse.
            get { return (UPD_CS)(int)Get<uint>("Type"); }
            set { Set<uint>("Type", (uint)(int)value); }
        }

        public override string TypeText
        {
            get
            {
                // The wiper count has no remaining percentage, so only its name is shown. Other
                // types add a second line; for example, a Level of 40 fills the percentage format
                // with 40.
                if (Type == UPD_CS.UPD_CS_WIPER_CNT)
                {
                    return this.Type.GetString();
                }
                else
                {
                    return this.Type.GetString() + "\n" + String.Format(ApplicationStrings.consumerable_remain_percentage, Level);
                }
            }
        }

        public Brush ForegroundColor
        {
            get
            {
                // Toner and drum of the same colour share one brush. Any other type, the wiper
                // count included, logs an error and returns null.
                switch (Type)
                {
                    case UPD_CS.UPD_CS_TONER_C:
                    case UPD_CS.UPD_CS_DRUM_OUT_C:
                        return Application.Current.Resources["InkUsageCyanForegroundBrush"] as Brush;
                    case UPD_CS.UPD_CS_TONER_M:
                    case UPD_CS.UPD_CS_DRUM_OUT_M:
                        return Application.Current.Resources["InkUsageMagentaForegroundBrush"] as Brush;
                    case UPD_CS.UPD_CS_TONER_Y:
                    case UPD_CS.UPD_CS_DRUM_OUT_Y:
                        return Application.Current.Resources["InkUsageYellowForegroundBrush"] as Brush;
                    case UPD_CS.UPD_CS_TONER_K:
                    case UPD_CS.UPD_CS_DRUM_OUT_K:
                        return Application.Current.Resources["InkUsageBlackForegroundBrush"] as Brush;
                    case UPD_CS.UPD_CS_TONER_S1:
                    case UPD_CS.UPD_CS_DRUM_OUT_S1:
                        return Application.Current.Resources["InkUsageSpot1ForegroundBrush"] as Brush;
                    case UPD_CS.UPD_CS_TONER_S2:
                    case UPD_CS.UPD_CS_DRUM_OUT_S2:
                        return Application.Current.Resources["InkUsageSpot2ForegroundBrush"] as Brush;
                    default:
                        Logger.Error("unknown consume type: {0}", Type);
                        return null;
                }
            }
        }

        public UPD_CONS_STS Status
        {
            get { return (UPD_CONS_STS)(int)Get<uint>("Status"); }
            set { Set<uint>("Status", (uint)(int)value); }

        }

        public string StatusText
        {
            get { return Status.GetString(); }
        }

        public uint Level
        {
            get { return Get<uint>("Level"); }
            set { Set<uint>("Level", value); }
        }

        public override BitmapImage StatusIcon
        {
            get
            {
                // Ready shows the ready icon, and nearly, maintenance and disposal show a warning.
                // Every other status, unknown values included, shows the error icon.
                switch (Status)
                {
                    case UPD_CONS_STS.READY:
                        return Application.Current.Resources["Icon_Ready_32"] as BitmapImage;
                    case UPD_CONS_STS.UPD_CONS_STS_NEARLY:
                    case UPD_CONS_STS.UPD_CONS_STS_MAINTENANCE:
                    case UPD_CONS_STS.UPD_CONS_STS_DISPOSAL:
                        return Application.Current.Resources["Icon_Warning_32"] as BitmapImage;
                    default:
                        return Application.Current.Resources["Icon_Error_32"] as BitmapImage;
                }
            }
        }

        public override string ToolTipText
        {
            // Wraps TypeText, so the tooltip includes the percentage line for every type except
            // the wiper count.
            get { return String.Format(ApplicationStrings.otherList_tooltip, TypeText); }
        }
    }
}
