/*
 * Wraps one output tray's property dictionary and turns its numeric Type and Status entries into
 * what a tray list and destination picker show: localized text, icons, a two-valued level, a
 * background brush and which status text is visible. Every derived property is recomputed on each
 * read from Status or Type. They look up named images and brushes in
 * Application.Current.Resources, so they need a running WPF application that defines those keys.
 * As an IPaperDestination it also maps the tray type to a common output type.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;

using PS = TalviTec.PPSP.Services;
using LF = TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;

using UPRT = TalviTec.PPSP.Services.UPRTStructuresEnum;
using STS = TalviTec.PPSP.Services.StructuresEnum;
using CMN = TalviTec.PPSP.Services.CommonInfoEnum;

using Res = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class OutputTrayItemModel : PropsItemModel, IPaperDestination
    {
        public OutputTrayItemModel(PropDict dict) : base(dict)
        {
        }

        /// <summary>
        /// Stored in the dictionary as a uint under "Type"; the getter and setter cast between that
        /// raw value and the enum, and Status below does the same.
        /// </summary>
        public UPRT.UPD_DSTTYPE Type
        {
            get { return (UPRT.UPD_DSTTYPE)this.Get<uint>("Type"); }
            set { this.Set("Type", (uint)value); }
        }

        public string TypeText
        {
            get { return EnumUtility.GetString(Type); }
        }

        /// <summary>
        /// uprt_dictDestinationAttributesInfo
        /// </summary>
        public UPRT.UPD_DSTSTS Status
        {
            get { return (UPRT.UPD_DSTSTS)this.Get<uint>("Status"); }
            set { this.Set("Status", (uint)value); }
        }

        /// <summary>
        /// uprt_dictDestinationAttributesInfo
        /// UI thread only
        /// </summary>
        public string StatusText
        {
            get
            {
                // A ready tray yields an empty string so no status text appears; every other
                // status is localized through EnumUtility.
                if(Status == UPRT.UPD_DSTSTS.OK)
                {
                    return "";
                }
                return EnumUtility.GetString(Status);
            }
        }

        /// <summary>
        /// Level is not a fill amount: it is 0 when Status is OK and 100 for Full, Near_Full,
        /// Status_Unknown or any other value, measured against MaxLevel of 100.
        /// </summary>
        public uint CurrentLevel
        {
            get
            {
                if (Status == UPRT.UPD_DSTSTS.OK)
                {
                    return 0U;
                }
                return 100U;
            }
        }

        public uint MaxLevel { get { return 100U; } }

        public BitmapImage LevelIcon
        {
            get
            {
                // Only Full has its own icon; Near_Full and Status_Unknown reuse the ready icon
                // and are marked instead by StatusIcon's warning overlay. An unlisted status logs
                // an error and returns null.
                switch (Status)
                {
                    case UPRT.UPD_DSTSTS.OK: return (BitmapImage)Application.Current.Resources["Icon_OutputTray_Ready"];
                    case UPRT.UPD_DSTSTS.Full: return (BitmapImage)Application.Current.Resources["Icon_OutputTray_Full"];
                    case UPRT.UPD_DSTSTS.Near_Full: return (BitmapImage)Application.Current.Resources["Icon_OutputTray_Ready"];
                    case UPRT.UPD_DSTSTS.Status_Unknown: return (BitmapImage)Application.Current.Resources["Icon_OutputTray_Ready"];
                    default:
                        Logger.Error("unknown status: {0}", Status);
                        return null;
                }
            }
        }

        /// <summary>
        /// Always the normal level brush, whatever the status.
        /// </summary>
        public Brush LevelForegroundBrush
        {
            get
            {
                return (Brush)Application.Current.Resources["StackerLevelNormalForegroundBrush"];
            }
        }

        public BitmapImage StatusIcon
        {
            get
            {
                // The warning overlay is returned for Near_Full and Status_Unknown. OK and Full
                // return null, Full being marked by its own LevelIcon. An unlisted status logs an
                // error and returns null.
                switch (Status)
                {
                    case UPRT.UPD_DSTSTS.OK:
                    case UPRT.UPD_DSTSTS.Full:
                        return null;

                    case UPRT.UPD_DSTSTS.Near_Full:
                    case UPRT.UPD_DSTSTS.Status_Unknown:
                        return (BitmapImage)Application.Current.Resources["Icon_Supply_WarningOverlay"];

                    default:
                        Logger.Error("unknown status: {0}", Status);
                        return null;
                }
            }
        }

        public string StatusToolTipText
        {
            get
            {
                // Unlike StatusText, this always includes the localized status, even for OK,
                // filling the tooltip format with the type text first and the status second.
                return string.Format(Res.outputTrayList_tray_tooltip, TypeText, EnumUtility.GetString(Status));
            }
        }

        // IPaperDestination
        public string DisplayName { get { return TypeText; } }

        /// <summary>
        /// Status_unknown maps to Unknown. A type value outside the six listed throws
        /// NotImplementedException, so anything reading DestinationType must only meet known types.
        /// </summary>
        public CMN.COMM_OUTPUTTYPE DestinationType
        {
            get
            {
                switch (Type)
                {
                    case (UPRT.UPD_DSTTYPE.Top_Tray): return CMN.COMM_OUTPUTTYPE.TopTray;
                    case (UPRT.UPD_DSTTYPE.Side_Accept): return CMN.COMM_OUTPUTTYPE.ConStacker;
                    case (UPRT.UPD_DSTTYPE.MailBox): return CMN.COMM_OUTPUTTYPE.Mailbox;
                    case (UPRT.UPD_DSTTYPE.Offset_Catch): return CMN.COMM_OUTPUTTYPE.StackingGuide;
                    case (UPRT.UPD_DSTTYPE.Internal): return CMN.COMM_OUTPUTTYPE.InternalTray1;
                    case (UPRT.UPD_DSTTYPE.Status_unknown): return CMN.COMM_OUTPUTTYPE.Unknown;

                    default:
                        throw new NotImplementedException("unknown destination type");
                }
            }
        }

        public override string ToString()
        {
            return DisplayName;
        }

        /// <summary>
        /// Full, Near_Full and Status_Unknown get the highlighted background. The same three
        /// statuses drive both visibility properties below, which are exact opposites, so exactly
        /// one of the normal and warning status texts is visible.
        /// </summary>
        public Brush Background
        {
            get
            {
                switch (Status)
                {
                    case UPRT.UPD_DSTSTS.Full:
                    case UPRT.UPD_DSTSTS.Near_Full:
                    case UPRT.UPD_DSTSTS.Status_Unknown:
                        return Application.Current.Resources["ConsumerableBackgroundUserBrush"] as Brush;
                    default:
                        return null;
                }
            }
        }

        public Visibility NormalStatusTextVisibility
        {
            get
            {
                switch (Status)
                {
                    case UPRT.UPD_DSTSTS.Full:
                    case UPRT.UPD_DSTSTS.Near_Full:
                    case UPRT.UPD_DSTSTS.Status_Unknown:
                        return Visibility.Collapsed;
                    default:
                        return Visibility.Visible;
                }
            }
        }

        public Visibility WarningStatusTextVisibility
        {
            get
            {
                switch (Status)
                {
                    case UPRT.UPD_DSTSTS.Full:
                    case UPRT.UPD_DSTSTS.Near_Full:
                    case UPRT.UPD_DSTSTS.Status_Unknown:
                        return Visibility.Visible;
                    default:
                        return Visibility.Collapsed;
                }
            }
        }
    }
}
