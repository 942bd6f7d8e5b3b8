using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using static TalviTec.PPSP.Services.UPRTStructuresEnum;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// Model for normal tray and full stacker
    /// </summary>
    public class OutputTrayItemModel : PropsItemModel, IPaperDestination
    {
        public OutputTrayItemModel(PropDict dict) : base(dict) {
        }

        #region Properties

        /// <summary>
        /// Output tray unit type
        /// </summary>
        public UPD_DSTTYPE Type {
            // Stored as uint in the property dictionary and cast here, so a raw value outside the
            // enum still reads back without error.
            get { return (UPD_DSTTYPE)Get<uint>("Type"); }
            set { Set<uint>("Type", (uint)value); }
        }

        /// <summary>
        /// Output tray unit type text
        /// </summary>
        public string TypeText {
            get { return TalviTec.PPSP.Foundation.Localizability.EnumUtility.GetString(Type);}
        }

        /// <summary>
        /// Output tray unit status
        /// </summary>
        public UPD_DSTSTS Status {
            get { return (UPD_DSTSTS)Get<uint>("Status"); }
            set { Set<uint>("Status", (uint)value); }
        }

        /// <summary>
        /// Output tray unit status text
        /// </summary>
        public string StatusText {
            // The normal state shows no label, so only abnormal states produce visible text.
            get { 
                if (Status == UPD_DSTSTS.READY) {
                    return "" ; // Empty string instead of "Normal" label
                }
                return TalviTec.PPSP.Foundation.Localizability.EnumUtility.GetString(Status);
            }
        }

        /// <summary>
        /// Level indicator.
        /// 0: Empty
        /// 100: Normal or Full
        /// </summary>
        public uint CurrentLevel {
            // Despite the summary, the normal state gives 0 and every other status, including
            // unknown ones, gives 100, so the indicator is full whenever the tray is not normal.
            get {
                if (Status == UPD_DSTSTS.READY) {
                    return 0;
                }
                return 100;
            }
        }

        /// <summary>
        /// Level indicator max value
        /// </summary>
        public uint MaxLevel {
            get { return 100; }
        }

        /// <summary>
        /// Level indicator icon
        /// </summary>
        public BitmapImage LevelIcon{
            // Both info levels share the ready icon with normal; only a full tray gets its own
            // icon. Unknown statuses are logged and give no icon.
            get {
                switch (Status) {
                    case UPD_DSTSTS.READY:
                    case UPD_DSTSTS.UPD_DSTSTS_INFO_MIN:
                    case UPD_DSTSTS.UPD_DSTSTS_INFO_MAX:
                        return (BitmapImage)Application.Current.Resources["Icon_OutputTray_Ready"];
                    case UPD_DSTSTS.FULL:
                        return (BitmapImage)Application.Current.Resources["Icon_OutputTray_Full"];
                    default:
                        Logger.Error("unknown status: {0}", Status);
                        return null;
                }
            }
        }

        /// <summary>
        /// Level forground Brush 
        /// </summary>
        public Brush LevelForegroundBrush{
            get { return (Brush)Application.Current.Resources["StackerLevelNormalForegroundBrush"]; }
        }

        /// <summary>
        /// Status icon 
        /// </summary>
        public BitmapImage StatusIcon{
            // Normal and full show no overlay; only the two info levels add the warning overlay.
            // Unknown statuses are logged and give null.
            get {
                switch (Status) {
                    case UPD_DSTSTS.READY:
                    case UPD_DSTSTS.FULL:
                        return null;
                    case UPD_DSTSTS.UPD_DSTSTS_INFO_MIN:
                    case UPD_DSTSTS.UPD_DSTSTS_INFO_MAX:
                        // Common exclamation icon to handle the intensity display semantics.
                        return (BitmapImage)Application.Current.Resources["Icon_Supply_WarningOverlay"];
                    default:
                        Logger.Error("unknown status: {0}", Status);
                        return null;
                }
            }
        }

        /// <summary>
        /// Status text for tooltip
        /// </summary>
        public string StatusToolTipText {
            // Unlike StatusText, this always uses the enum text, so the tooltip names the normal
            // state too.
            get { return string.Format(ApplicationStrings.outputTrayList_tray_tooltip, TypeText, TalviTec.PPSP.Foundation.Localizability.EnumUtility.GetString(Status)); }
        }

        #endregion

        #region IPaperDestination implementation

        public string DisplayName {
            get { return this.TypeText; }
        }

        /// <summary>
        /// Only the six listed tray types map to a print destination; any other type throws, so
        /// callers must not read this for unsupported trays.
        /// </summary>
        public COMM_OUTPUTTYPE DestinationType {
            get {
                switch (this.Type) {
                    case UPD_DSTTYPE.UPD_TYPE_UPPER:
                        return COMM_OUTPUTTYPE.CT_PRT_UPPER;
                    case UPD_DSTTYPE.UPD_TYPE_ST_SHIFTSORT:
                        return COMM_OUTPUTTYPE.CT_PRT_SHIFT;
                    case UPD_DSTTYPE.UPD_TYPE_FINISHER:
                        return COMM_OUTPUTTYPE.CT_PRT_FINISHER_MIDDLE;
                    case UPD_DSTTYPE.UPD_TYPE_ST_STITCH:
                        return COMM_OUTPUTTYPE.CT_PRT_STITCH;
                    case UPD_DSTTYPE.UPD_TYPE_PANDSFINISHER:
                        return COMM_OUTPUTTYPE.CT_PRT_FINISHER_PS;
                    case UPD_DSTTYPE.UPD_TYPE_MIDDLETRAY_R:
                        return COMM_OUTPUTTYPE.CT_PRT_LOWER;
                    default:
                        throw new NotImplementedException("unknown destination type");
                }
            }
        }

        #endregion

        public override string ToString()
        {
            return this.DisplayName;
        }


        /// <summary>
        /// Full and both info levels get the highlight brush; every other status, including normal
        /// and unknown values, leaves the background unset.
        /// </summary>
        public Brush Background
        {
            get
            {
                switch (Status)
                {
                    case UPD_DSTSTS.FULL:
                    case UPD_DSTSTS.UPD_DSTSTS_INFO_MAX:
                    case UPD_DSTSTS.UPD_DSTSTS_INFO_MIN:
                        return Application.Current.Resources["ConsumerableBackgroundUserBrush"] as Brush;
                    default:
                        return null;
                        
                }
            }
        }

        /// <summary>
        /// This and WarningStatusTextVisibility test the same three statuses with opposite results,
        /// so exactly one of the two texts is visible for any status.
        /// </summary>
        public Visibility NormalStatusTextVisibility
        {
            get
            {
                switch (Status)
                {
                    case UPD_DSTSTS.FULL:
                    case UPD_DSTSTS.UPD_DSTSTS_INFO_MAX:
                    case UPD_DSTSTS.UPD_DSTSTS_INFO_MIN:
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
                    case UPD_DSTSTS.FULL:
                    case UPD_DSTSTS.UPD_DSTSTS_INFO_MAX:
                    case UPD_DSTSTS.UPD_DSTSTS_INFO_MIN:
                        return Visibility.Visible;
                    default:
                        return Visibility.Collapsed;

                }
            }
        }
    }
}
