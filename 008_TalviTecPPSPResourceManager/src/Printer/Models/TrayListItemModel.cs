/*
 * Holds one paper tray's settings, built from a PropDict. Most values are kept as raw unsigned
 * codes, and the name, RSCSET and calibration values are strings. The constructor reads the
 * property list once and copies each recognised key into the matching property. Read-only display
 * properties turn the codes into text each time they are read. Most pass a code through
 * EnumUtility.GetString for its enum type. PaperSize asks the paper-size list, custom sizes
 * included, for a name with direction. PaperGsmRangeName shows either a weight-range label or the
 * raw weight, depending on what the first device reports.
 */
using System.Text;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources;
using Messages = TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    /// <summary>
    /// TrayListItemModel
    /// </summary>
    public class TrayListItemModel : ItemModel
    {
        /// <summary>
        /// Width
        /// </summary>
        public uint TrayWidth { get; set; }
        /// <summary>
        /// Height
        /// </summary>
        public uint TrayHeight { get; set; }

        /// <summary>
        /// Tray select
        /// </summary>
        public uint TrayActive { get; set; }
        /// <summary>
        /// Any non-zero TrayActive counts as selected: 0 gives false, and 1 or 2 both give true.
        /// </summary>
        public bool TraySelect
        {
            get 
            {
                if (TrayActive != 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Paper source
        /// </summary>
        public uint TrayNo { get; set; }
        public string TrayNoName
        {
            get
            {
                // The raw tray number is cast straight to COMM_TRAY, so its numeric value alone
                // picks the enum member whose text is shown.
                return EnumUtility.GetString<COMM_TRAY>((COMM_TRAY)TrayNo);
            }
        }
        /// <summary>
        /// Output paper size
        /// </summary>
        public uint TrayFixed { get; set; }
        public string PaperSize
        {
            get
            {
                // TrayFixed is read as a COMM_MEDIA_SIZE code and looked up in the size list that
                // includes custom sizes, so custom entries resolve too.
                return PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((COMM_MEDIA_SIZE)TrayFixed);
            }
        }

        /// <summary>
        /// Holes
        /// </summary>
        public uint TrayHole { get; set; }
        /// <summary>
        /// Converts the raw TrayHole code to display text through COMM_MEDIA_DRILLED.
        /// </summary>
        public string TrayHoleName
        {
            get
            {
                return EnumUtility.GetString<COMM_MEDIA_DRILLED>((COMM_MEDIA_DRILLED)TrayHole);
            }
        }

        /// <summary>
        /// Paper type  
        /// </summary>
        public uint TrayTypeF { get; set; }
        /// <summary>
        /// Only the front-side type (TrayTypeF) is shown here; TrayTypeB has no display property.
        /// </summary>
        public string PaperTypeName
        {
            get
            {
                return EnumUtility.GetString<COMM_MEDIA_TYPE>((COMM_MEDIA_TYPE)TrayTypeF);
            }
        }
        /// <summary>
        /// Paper type(back side)
        /// </summary>
        public uint TrayTypeB { get; set; }

        /// <summary>
        /// Coated type
        /// </summary> 
        public uint TrayCoatF { get; set; }
        /// <summary>
        /// Shows the front-side coating only; TrayCoatB is stored but not converted to text.
        /// </summary>
        public string PaperCoatTypeName
        {
            get
            {
                return EnumUtility.GetString<COMM_MEDIA_COATING_MATERIAL>((COMM_MEDIA_COATING_MATERIAL)TrayCoatF);
            }
        }
        /// <summary>
        /// Coated type(back side)
        /// </summary>
        public uint TrayCoatB { get; set; }

        /// <summary>
        /// Paper color
        /// </summary>
        public uint TrayColorF { get; set; }
        /// <summary>
        /// Shows the front-side colour only; TrayColorB is kept as a raw code.
        /// </summary>
        public string PaperColorName
        {
            get
            {
                return EnumUtility.GetString<COMM_MEDIA_COLOR>((COMM_MEDIA_COLOR)TrayColorF);
            }
        }
        /// <summary>
        /// Paper color(back side)
        /// </summary>
        public uint TrayColorB { get; set; }

        /// <summary>
        /// Weight
        /// </summary>
        public uint TrayWeight { get; set; }
        /// <summary>
        /// Weight value
        /// </summary>
        public uint TrayWeightVal { get; set; }
        /// <summary>
        /// Two weight fields feed this one label: TrayWeight as a range code, and TrayWeightVal as
        /// a plain number.
        /// </summary>
        public string PaperGsmRangeName
        {
            get
            {
                // Only the device at index 0 decides which weight form is shown, whichever tray
                // this is.
                int deviceIndex = 0;
                string value;

                if (DeviceInfo.Items[deviceIndex].IsMediaWeightRangeSupported)
                {
                    // TrayWeight indexes the array directly, so it must lie between 0 and 11. For
                    // example, code 3 gives the G2 label, code 0 gives an empty string, and 12 or
                    // more throws IndexOutOfRangeException.
                    value = TrayWeightRangeString[TrayWeight];
                }
                else
                {
                    // Without range support, the numeric weight is shown as decimal text, so 80
                    // gives "80".
                    value = TrayWeightVal.ToString();
                }
                return value;
            }

        }

        /// <summary>
        /// An array position is the TrayWeight code. Slot 0 is empty, so code 0 shows nothing, and
        /// code n shows label G(n-1). This order must match the device's range codes.
        /// </summary>
        private string[] TrayWeightRangeString = new string[]
        {
            string.Empty,
            Messages.EnumStrings.COMM_MEDIA_WEIGHT_G0_Matt,
            Messages.EnumStrings.COMM_MEDIA_WEIGHT_G1_Matt,
            Messages.EnumStrings.COMM_MEDIA_WEIGHT_G2_Matt,
            Messages.EnumStrings.COMM_MEDIA_WEIGHT_G3_Matt,
            Messages.EnumStrings.COMM_MEDIA_WEIGHT_G4_Matt,
            Messages.EnumStrings.COMM_MEDIA_WEIGHT_G5_Matt,
            Messages.EnumStrings.COMM_MEDIA_WEIGHT_G6_Matt,
            Messages.EnumStrings.COMM_MEDIA_WEIGHT_G7_Matt,
            Messages.EnumStrings.COMM_MEDIA_WEIGHT_G8_Matt,
            Messages.EnumStrings.COMM_MEDIA_WEIGHT_G9_Matt,
            Messages.EnumStrings.COMM_MEDIA_WEIGHT_G10_Matt
        };

        /// <summary>
        /// Preprint paper setting
        /// </summary>
        public uint TrayPrePrint { get; set; }

        /// <summary>
        /// Tab Paper setting
        /// </summary> 
        public uint TrayTab { get; set; }
        /// <summary>
        /// Maps the TrayTab code to text through COMM_MEDIA_TABBED. TrayTabNo is not part of this
        /// label.
        /// </summary>
        public string PaperTab
        {
            get
            {
                return EnumUtility.GetString<COMM_MEDIA_TABBED>((COMM_MEDIA_TABBED)TrayTab);
            }
        }

        /// <summary>
        /// Number of configured numerical tags
        /// </summary>
        public uint TrayTabNo { get; set; }

        /// <summary>
        /// Fibre orientation
        /// </summary>
        public uint TrayGrain { get; set; }
        /// <summary>
        /// Converts the fibre-orientation code to text through COMM_MEDIA_GRAIN.
        /// </summary>
        public string PaperGrain
        {
            get
            {
                return EnumUtility.GetString<COMM_MEDIA_GRAIN>((COMM_MEDIA_GRAIN)TrayGrain);
            }
        }

        /// <summary>
        /// Paper order
        /// </summary>
        public uint TraySequence { get; set; }
        /// <summary>
        /// Unlike the other display properties, the sequence is not looked up in an enum; it is
        /// shown as a plain decimal number, so 3 gives "3".
        /// </summary>
        public string PaperSequence
        {
            get
            {
                return TraySequence.ToString();
            }
        }

        /// <summary>
        /// Paging priority
        /// </summary> 
        public uint TrayPriority { get; set; }

        /// <summary>
        /// Stock-id
        /// </summary>
        public uint TrayStockId { get; set; }

        /// <summary>
        /// Equipment status 
        /// </summary>
        public uint TrayStatus { get; set; }

        /// <summary>
        /// Remaining quantity
        /// </summary>
        public uint TrayRemain { get; set; }

        /// <summary>
        /// Medium name
        /// </summary>
        public string TrayStockName { get; set; }

        /// <summary>
        /// Medium RSCSET
        /// </summary>
        public string TrayStockRscSet { get; set; }

        /// <summary>
        /// Medium calibration name
        /// </summary>
        public string TrayStockCalibName { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="props"></param>
        public TrayListItemModel(PropDict props)
        {
            // With no item list, the constructor returns at once, so every number stays 0 and
            // every string stays null.
            if (props.item == null)
            {
                return;
            }

            // Entries are applied in list order. If a key appears twice, the later value
            // overwrites the earlier one.
            foreach (PropKeyValue item in props.item)
            {
                // Keys must match the property names exactly, because C# string switches compare
                // by ordinal and are case-sensitive.
                switch (item.key)
                {
                    case "TrayWidth":
                        // Each numeric key is cast to uint as it is stored.
                        TrayWidth = (uint)item.val;
                        break;
                    case "TrayHeight":
                        TrayHeight = (uint)item.val;
                        break;
                    case "TrayActive":
                        TrayActive = (uint)item.val;
                        break;
                    case "TrayNo":
                        TrayNo = (uint)item.val;
                        break;
                    case "TrayFixed":
                        TrayFixed = (uint)item.val;
                        break;
                    case "TrayHole":
                        TrayHole = (uint)item.val;
                        break;
                    case "TrayTypeF":
                        TrayTypeF = (uint)item.val;
                        break;
                    case "TrayTypeB":
                        TrayTypeB = (uint)item.val;
                        break;
                    case "TrayCoatF":
                        TrayCoatF = (uint)item.val;
                        break;
                    case "TrayCoatB":
                        TrayCoatB = (uint)item.val;
                        break;
                    case "TrayColorF":
                        TrayColorF = (uint)item.val;
                        break;
                    case "TrayColorB":
                        TrayColorB = (uint)item.val;
                        break;
                    case "TrayWeight":
                        TrayWeight = (uint)item.val;
                        break;
                    case "TrayWeightVal":
                        TrayWeightVal = (uint)item.val;
                        break;
                    case "TrayPrePrint":
                        TrayPrePrint = (uint)item.val;
                        break;
                    case "TrayTab":
                        TrayTab = (uint)item.val;
                        break;
                    case "TrayTabNo":
                        TrayTabNo = (uint)item.val;
                        break;
                    case "TrayGrain":
                        TrayGrain = (uint)item.val;
                        break;
                    case "TraySequence":
                        TraySequence = (uint)item.val;
                        break;
                    case "TrayPriority":
                        TrayPriority = (uint)item.val;
                        break;
                    case "TrayStockId":
                        TrayStockId = (uint)item.val;
                        break;
                    case "TrayStatus":
                        TrayStatus = (uint)item.val;
                        break;
                    case "TrayRemain":
                        TrayRemain = (uint)item.val;
                        break;
                    case "TrayStockName":
                        // The three string keys are cast to string rather than uint. A null value
                        // leaves the property null.
                        TrayStockName = (string)item.val;
                        break;
                    case "TrayStockRscSet":
                        TrayStockRscSet = (string)item.val;
                        break;
                    case "TrayStockCalibName":
                        TrayStockCalibName = (string)item.val;
                        break;
                    // Keys with no matching case are skipped without error, so extra properties in
                    // the dictionary do no harm.
                    default:
                        break;
                }
            }
        }
    }
}
