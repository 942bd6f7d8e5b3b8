#define TRACE

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System.Windows.Media.Imaging;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;
using System;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// One paper destination's type and status, read from a service property dictionary or given
    /// directly.
    /// </summary>
    public class PaperDestinationItemModel : ItemModel, IPaperDestination
    {
        private CommonInfoEnum.COMM_OUTPUTTYPE _type;
        private UPRTStructuresEnum.UPD_DSTSTS _status;

        public PaperDestinationItemModel(PropDict props)
        {
            // A null item leaves type and status at their defaults.
            if (props.item == null)
            {
                return;
            }

            // Only the Type and Status keys are read. A later duplicate key overwrites an earlier
            // one. The unboxing casts throw unless each value is boxed as the matching type.
            foreach (PropKeyValue property in props.item)
            {
                switch (property.key)
                {
                    case "Type":
                        UInt32 nType = (UInt32)property.val;
                        this.DestinationType = this.ConertUDPtoCOMMforType((UPRTStructuresEnum.UPD_DSTTYPE)nType);
                        break;
                    case "Status":
                        this.Status = (UPRTStructuresEnum.UPD_DSTSTS)property.val;
                        break;
                }
            }

          }


        public PaperDestinationItemModel(CommonInfoEnum.COMM_OUTPUTTYPE type, UPRTStructuresEnum.UPD_DSTSTS status)
        {
            this.DestinationType = type;
            this.Status = status;                 
        }



        public String DisplayName
        {
            get { return EnumUtility.GetString(this.DestinationType); }
        }

        public CommonInfoEnum.COMM_OUTPUTTYPE DestinationType
        {
            get { return this._type; }
            private set { this._type = value; }
        }

        /// <summary>
        /// Integer form of the destination type, for use where an int is needed.
        /// </summary>
        public int DestinationTypeInt
        {
            get { return (int)_type; }
        }

        public UPRTStructuresEnum.UPD_DSTSTS Status
        {
            get { return this._status; }
            set
            {
                // Events fire only on a real change. StatusImage is raised too because it is
                // derived from Status.
                if (this._status != value)
                {
                    this._status = value;
                    this.OnPropertyChanged("Status");
                    this.OnPropertyChanged("StatusImage");
                }
            }
        }

        /// <summary>
        /// Maps the device destination type to the console output type. Both postscript fax types
        /// resolve to OUTTRAY. Unknown values are logged and also fall back to OUTTRAY.
        /// </summary>
        public CommonInfoEnum.COMM_OUTPUTTYPE ConertUDPtoCOMMforType(UPRTStructuresEnum.UPD_DSTTYPE uType)
        {
            CommonInfoEnum.COMM_OUTPUTTYPE cType = CommonInfoEnum.COMM_OUTPUTTYPE.OUTPUTTYPE_OUTTRAY;

            switch (uType)
            {
                case UPRTStructuresEnum.UPD_DSTTYPE.UPD_DSTTYPE_FAX: // 1/
                    cType = CommonInfoEnum.COMM_OUTPUTTYPE.OUTPUTTYPE_PRINTER;
                    break;
                case UPRTStructuresEnum.UPD_DSTTYPE.UPD_DSTTYPE_OUTTRAY: // 2/
                    cType = CommonInfoEnum.COMM_OUTPUTTYPE.OUTPUTTYPE_OUTTRAY;
                    break;
                case UPRTStructuresEnum.UPD_DSTTYPE.UPD_DSTTYPE_STAPLE: // 4/
                    cType = CommonInfoEnum.COMM_OUTPUTTYPE.OUTPUTTYPE_STAPLE;
                    break;
                case UPRTStructuresEnum.UPD_DSTTYPE.UPD_DSTTYPE_HOLE: // 9/
                    cType = CommonInfoEnum.COMM_OUTPUTTYPE.OUTPUTTYPE_PUNCH;
                    break;
                case UPRTStructuresEnum.UPD_DSTTYPE.BOOKLET: // 5/
                    cType = CommonInfoEnum.COMM_OUTPUTTYPE.OUTPUTTYPE_BAG;
                    break;
                case UPRTStructuresEnum.UPD_DSTTYPE.UPD_DSTTYPE_OTHERSTAPLE: // 10/
                    cType = CommonInfoEnum.COMM_OUTPUTTYPE.OUTPUTTYPE_BOOKLET;
                    break;
                case UPRTStructuresEnum.UPD_DSTTYPE.UPD_DSTTYPE_TRIMMER: // 3/
                    cType = CommonInfoEnum.COMM_OUTPUTTYPE.OUTPUTTYPE_TRIMMER;
                    break;
                case UPRTStructuresEnum.UPD_DSTTYPE.UPD_DSTTYPE_FOLDER: // 6/
                    cType = CommonInfoEnum.COMM_OUTPUTTYPE.OUTPUTTYPE_FOLDER;
                    break;
                case UPRTStructuresEnum.UPD_DSTTYPE.UPD_DSTTYPE_FOLDER2: // 16/
					cType = CommonInfoEnum.COMM_OUTPUTTYPE.OUTPUTTYPE_CUTTER;
					break;
                case UPRTStructuresEnum.UPD_DSTTYPE.UPD_DSTTYPE_FAX_POSTSCRIPT_COLOR: // 7/
                    cType = CommonInfoEnum.COMM_OUTPUTTYPE.OUTPUTTYPE_OUTTRAY;
                    break;
                case UPRTStructuresEnum.UPD_DSTTYPE.UPD_DSTTYPE_FAX_POSTSCRIPT_MONO: // 8/
                    cType = CommonInfoEnum.COMM_OUTPUTTYPE.OUTPUTTYPE_OUTTRAY;
                    break;
                default:
                    Logger.Error("unknown destination type: {0}", uType);
                    break;
            }

            return cType;
        }
        
        public override String ToString()
        {
            return this.DisplayName;
        }

        public BitmapImage StatusImage
        {
            get
            {
                // Every status other than NORMAL, including full stack, shows the warning icon.
                return this.Status != UPRTStructuresEnum.UPD_DSTSTS.READY
                    ? (BitmapImage)Application.Current.Resources["Icon_Warning_16"]
                    : null;
            }
        }
    }
}
