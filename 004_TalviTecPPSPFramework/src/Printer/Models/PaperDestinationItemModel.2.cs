/*
 * Wraps one paper output destination for display. It is built either from a print-service property
 * dictionary, whose Type entry is translated into the common output type and whose Status entry is
 * read, or directly from an output type and a status. DisplayName and ToString give the localized
 * name of the output type. StatusImage shows a warning icon whenever the status is not ready.
 * Setting Status notifies both Status and StatusImage, so bound views refresh the icon.
 */
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using System;
using System.Text;
using System.Windows.Media.Imaging;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.Framework.Printer.Models {
    /// <summary>
    /// 排紙宛先用モデルのクラスです。
    /// </summary>
    public class PaperDestinationItemModel : Framework.Models.ItemModel, IPaperDestination {

        /// <summary>
        /// Starts at the enum's default value, so assigning that same value in a constructor raises
        /// no change notification.
        /// </summary>
        private UPD_DSTSTS _status;
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="props"></param>
        public PaperDestinationItemModel(PropDict props)
            : base() {
            // A dictionary with no entries leaves DestinationType and Status at their defaults.
            // Keys other than Type and Status are skipped.
            PropKeyValue[] models = props.item;
            if (models == null)
                return;
            UInt32 uintType;
            foreach (PropKeyValue model in models) {
                switch (model.key) {
                    case "Type":
                        // The value is unboxed as UInt32 before the enum cast, so Type must be
                        // stored as an unsigned 32-bit integer or the cast throws.
                        uintType = (UInt32)model.val;
                        DestinationType = ConertUDPtoCOMMforType((UPD_DSTTYPE)uintType);
                        break;
                    case "Status":
                        // Unboxing straight to the enum accepts only a boxed value of this enum or
                        // of its underlying integral type.
                        Status = (UPD_DSTSTS)model.val;
                        break;
                    default:
                        continue;
                }
            }
        }
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="type"></param>
        /// <param name="status"></param>
        public PaperDestinationItemModel(COMM_OUTPUTTYPE type, UPD_DSTSTS status)
            : base() {
            DestinationType = type;
            Status = status;

        }
        /// <summary>
        /// 名称。
        /// </summary>
        public string DisplayName {
            get {
                return EnumUtility.GetString(this.DestinationType);
            }
        }
        /// <summary>
        /// タイプ。
        /// </summary>
        public COMM_OUTPUTTYPE DestinationType { get; private set; }

        /// <summary>
        /// タイプ(数値)。
        /// </summary>
        public int DestinationTypeInt {
            get {
                return (int)DestinationType;
            }
        }
        /// <summary>
        /// ステータス。
        /// </summary>
        public UPD_DSTSTS Status {
            get {
                return this._status;
            }
            set {
                // Only a real change raises notifications. StatusImage is notified as well because
                // its value is derived from Status.
                if (this._status != value) {
                    this._status = value;
                    this.OnPropertyChanged("Status");
                    this.OnPropertyChanged("StatusImage");
                }
            }
        }
        /// <summary>
        /// ConertUDPtoCOMM of Type.
        /// </summary>
        /// <param name="uType"></param>
        /// <returns></returns>
        public COMM_OUTPUTTYPE ConertUDPtoCOMMforType(UPD_DSTTYPE uType) {
            // The inner tray is the fallback: PLATENFOLDER, BOOKLETFOLDER and any unknown type all
            // return it, and only unknown types are logged. Every other case maps one source type
            // to one output type, for example REARTRAY to INNERTRAY.
            COMM_OUTPUTTYPE rType = COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_INNERTRAY;
            switch (uType) {
                case UPD_DSTTYPE.UPD_DSTTYPE_OUTPUTTRAY:
                    rType = COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_STACKER;
                    break;
                case UPD_DSTTYPE.UPD_DSTTYPE_REARTRAY:
                    rType = COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_INNERTRAY;
                    break;
                case UPD_DSTTYPE.UPD_DSTTYPE_FINISHER:
                    rType = COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_FINISHER;
                    break;
                case UPD_DSTTYPE.UPD_DSTTYPE_PUNCHUNIT:
                    rType = COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_PUNCHUNIT;
                    break;
                case UPD_DSTTYPE.UPD_DSTTYPE_STAPLEUNIT:
                    rType = COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_CENTERFOLDING;
                    break;
                case UPD_DSTTYPE.UPD_DSTTYPE_FOLDINGUNIT:
                    rType = COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_SQUAREFOLDING;
                    break;
                case UPD_DSTTYPE.UPD_DSTTYPE_PUNCHUNIT_STAPLEUNIT:
                    rType = COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_STAPLEUNIT;
                    break;
                case UPD_DSTTYPE.UPD_DSTTYPE_3HOLEPUNCH_STAPLEUNIT:
                    rType = COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_3HOLEPUNCHUNIT;
                    break;
                case UPD_DSTTYPE.UPD_DSTTYPE_PLATENFOLDER:
                    break;
                case UPD_DSTTYPE.UPD_DSTTYPE_BOOKLETFOLDER:
                    break;
                default:
                    Logger.Error("unknown destination type: {0}", uType);
                    break;
            }
            return rType;
        }
        /// <summary>
        /// convert to string.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return this.DisplayName;
        }
        /// <summary>
        /// ステータス表示画像。
        /// </summary>
        public BitmapImage StatusImage {
            get {
                // Any status other than ready yields the shared Icon_Warning_16 resource, and
                // ready yields null so no image is shown. The cast requires the current
                // application to be a WPF Application.
                if (Status != UPD_DSTSTS.UPD_DSTSTS_READY)
                    return (BitmapImage)((System.Windows.Application)Portability.Application.Current).Resources["Icon_Warning_16"];
                else
                    return null;
            }
        }
    }
}
