/*
 * Describes the paper needed for a calibration print, keeping both a numeric value and a display
 * string for size, type, weight and colour. The constructor reads these values from a property
 * dictionary and turns each one into text through the matching enum. The exception is weight on a
 * TRIMPRESS_DP engine, which uses a fixed list of matte weight strings.
 */
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using static TalviTec.PPSP.Services.UPRTStructuresEnum;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class CalibConfirmPrintItemMode : ItemModel
    {

        public string PaperSize { set; get; }
        public uint PaperSizeValue { set; get; }
        public string PaperType { set; get; }
        public uint PaperTypeValue { set; get; }
        public string PaperWeight { set; get; }
        public uint PaperWeightValue { set; get; }
        public string PaperColor { set; get; }
        public uint PaperColorValue { set; get; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="props">PropDict</param>
        public CalibConfirmPrintItemMode(PropDict props)
        {
            // Only the four *Value keys are read and other keys are ignored. Display strings whose
            // keys are missing stay null.
            foreach (var item in props.item)
            {
                switch (item.key)
                {
                    case "PaperSizeValue":
                        this.PaperSizeValue = (uint)item.val;
                        // The same boxed value is read as a number and again as COMM_MEDIA_SIZE
                        // for its display string.
                        this.PaperSize = EnumUtility.GetString<COMM_MEDIA_SIZE>((COMM_MEDIA_SIZE)item.val);
                        break;
                    case "PaperTypeValue":
                        this.PaperTypeValue = (uint)item.val;
                        this.PaperType = EnumUtility.GetString<COMM_MEDIA_TYPE>((COMM_MEDIA_TYPE)item.val);
                        break;
                    case "PaperWeightValue":
                        this.PaperWeightValue = (uint)item.val;
                        // The engine checked is the first device's in DeviceInfo.
                        if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.TRIMPRESS_DP)
                        {
                            // Values 1 to 11 map to grades one lower, G0 to G10; for example, 3
                            // gives G2_Matt. Any other value, including 0, leaves PaperWeight
                            // unchanged.
                            switch (this.PaperWeightValue)
                            {
                                case 1:
                                    this.PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G0_Matt;
                                    break;
                                case 2:
                                    this.PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G1_Matt;
                                    break;
                                case 3:
                                    this.PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G2_Matt;
                                    break;
                                case 4:
                                    this.PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G3_Matt;
                                    break;
                                case 5:
                                    this.PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G4_Matt;
                                    break;
                                case 6:
                                    this.PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G5_Matt;
                                    break;
                                case 7:
                                    this.PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G6_Matt;
                                    break;
                                case 8:
                                    this.PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G7_Matt;
                                    break;
                                case 9:
                                    this.PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G8_Matt;
                                    break;
                                case 10:
                                    this.PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G9_Matt;
                                    break;
                                case 11:
                                    this.PaperWeight = EnumStrings.COMM_MEDIA_WEIGHT_G10_Matt;
                                    break;
                            }
                        }
                        else
                        {
                            // Other engines show the COMM_MEDIA_WEIGHT name for the raw number.
                            this.PaperWeight = EnumUtility.GetString<COMM_MEDIA_WEIGHT>((COMM_MEDIA_WEIGHT)this.PaperWeightValue);
                        }
                        break;
                    case "PaperColorValue":
                        this.PaperColorValue = (uint)item.val;
                        this.PaperColor = EnumUtility.GetString<COMM_MEDIA_COLOR>((COMM_MEDIA_COLOR)item.val);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
