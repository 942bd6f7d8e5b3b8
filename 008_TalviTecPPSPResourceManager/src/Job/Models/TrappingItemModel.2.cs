/*
 * Builds one trapping settings record from a property dictionary. The constructor walks each
 * key/value pair and copies the three list fields into the inherited JobResourceItemModel
 * properties and the trapping values into its own properties. Any key it does not know is ignored.
 * Width, image, style and threshold settings are plain ints and bools, while InkStyle_list holds
 * the PropArray value exactly as received. Nested enums give fixed numbers for the error ids and
 * for the style and distribution choices.
 */
using TalviTec.PPSP.ResourceManager.Common.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class TrappingItemModel : JobResourceItemModel
    {
        /// <summary>
        /// Auto-properties start at 0 and false, and a record keeps those values for any key that
        /// is absent from props.
        /// </summary>
        public int TrapWidth_Default { get; set; }
        public int TrapWidth_Black { get; set; }

        public int TrapImage_Distribution { get; set; }
        public bool TrapImage_IsObject { get; set; }
        public bool TrapImage_IsBetweenImages { get; set; }
        public bool TrapImage_IsInsideImages { get; set; }
        public bool TrapImage_Is1bitImages { get; set; }

        public int TrapStyle_Combine { get; set; }
        public int TrapStyle_Edge { get; set; }

        public int TrapThreshold_ColorDiff { get; set; }
        public int TrapThreshold_BlackColorLimit { get; set; }
        public int TrapThreshold_BlackDensityLimit { get; set; }
        public int TrapThreshold_TrapLimitSlide { get; set; }
        public int TrapThreshold_TrapReducedColor { get; set; }

        /// <summary>
        /// Takes whatever PropArray value the dictionary held under its key and stays at its
        /// default when that key is absent.
        /// </summary>
        public PropArray InkStyle_list { get; set; }

        /// <summary>
        /// トラッピングモデルのコンストラクタ
        /// </summary>
        /// <param name="props">プロパティ</param>
        public TrappingItemModel(PropDict props)
        {
            //親クラスのプロパティを取得する
            if (props.item == null)
            {
                // When the dictionary has no items, every property keeps its default value. props
                // itself must not be null, because reading props.item on null throws
                // NullReferenceException.
                return;//Nullのままで返す
            }

            // Pairs are applied in order, so a repeated key overwrites the earlier value. For
            // example, two TrapWidth_Black entries of 3 and then 5 leave the property at 5.
            foreach (PropKeyValue keyVal in props.item)
            {
                switch (keyVal.key)
                {
                    // The first three keys fill properties inherited from JobResourceItemModel, so
                    // the shared list fields are set in the same pass as the trapping fields.
                    case "JobRecListName":
                        {
                            this.JobRecListName = (string)keyVal.val;
                            break;
                        }
                    case "JobRecListComment":
                        {
                            this.JobRecListComment = (string)keyVal.val;
                            break;
                        }
                    case "JobRecListDateTimeValue":
                        {
                            // This is an unboxing cast, so the value must be a boxed int exactly.
                            // A long, short or string here throws InvalidCastException and stops
                            // construction partway.
                            this.JobRecListDateTimeValue = (int)keyVal.val;
                            break;
                        }
                    case "TrapWidth_Default":
                        {
                            this.TrapWidth_Default = (int)keyVal.val;
                            break;
                        }
                    case "TrapWidth_Black":
                        {
                            this.TrapWidth_Black = (int)keyVal.val;
                            break;
                        }
                    case "TrapImage_Distribution":
                        {
                            this.TrapImage_Distribution = (int)keyVal.val;
                            break;
                        }
                    case "TrapImage_IsObject":
                        {
                            // Bool keys likewise require a boxed bool, so a 0 or 1 stored as an
                            // int would throw.
                            this.TrapImage_IsObject = (bool)keyVal.val;
                            break;
                        }
                    case "TrapImage_IsBetweenImages":
                        {
                            this.TrapImage_IsBetweenImages = (bool)keyVal.val;
                            break;
                        }
                    case "TrapImage_IsInsideImages":
                        {
                            this.TrapImage_IsInsideImages = (bool)keyVal.val;
                            break;
                        }
                    case "TrapImage_Is1bitImages":
                        {
                            this.TrapImage_Is1bitImages = (bool)keyVal.val;
                            break;
                        }
                    case "TrapStyle_Combine":
                        {
                            this.TrapStyle_Combine = (int)keyVal.val;
                            break;
                        }
                    case "TrapStyle_Edge":
                        {
                            this.TrapStyle_Edge = (int)keyVal.val;
                            break;
                        }
                    case "TrapThreshold_ColorDiff":
                        {
                            this.TrapThreshold_ColorDiff = (int)keyVal.val;
                            break;
                        }
                    case "TrapThreshold_BlackColorLimit":
                        {
                            this.TrapThreshold_BlackColorLimit = (int)keyVal.val;
                            break;
                        }
                    case "TrapThreshold_BlackDensityLimit":
                        {
                            this.TrapThreshold_BlackDensityLimit = (int)keyVal.val;
                            break;
                        }
                    case "TrapThreshold_TrapLimitSlide":
                        {
                            this.TrapThreshold_TrapLimitSlide = (int)keyVal.val;
                            break;
                        }
                    case "TrapThreshold_TrapReducedColor":
                        {
                            this.TrapThreshold_TrapReducedColor = (int)keyVal.val;
                            break;
                        }
                    case "InkStyle_list":
                        {
                            this.InkStyle_list = (PropArray)keyVal.val;
                            break;
                        }
                    // Unknown keys fall through without effect, so extra entries in the dictionary
                    // never make construction fail.
                    default:
                        {
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Explicit values keep each member's number fixed even if members are reordered or added.
        /// </summary>
        public enum TRAPPING_ERROR_ID
        {
            JOB_RESOURCE_ALREADY = 7080,
            INPUT_JOB_RESOURCE_NAME = 7081
        }

        public enum TRAPSTYLE_COMBINE_ID
        {
            ANGLE = 0,
            ROUND = 1,
            TILT = 2
        }

        public enum TRAPSTYLE_EDGE_ID
        {
            ANGLE = 0,
            OVERRAP = 1
        }

        public enum TRAP_DISTRIBUTION_ID
        {
            CENTER = 0,
            CHOKE = 1,
            NDVALUE = 2,
            SPREAD = 3
        }
    }
}
