/*
 * Builds one clear-pattern list entry from a PropDict supplied by the print service. It reads the
 * keys it knows by name and ignores all others; ClearFileSufix, IsClearPattern and the thumbnail
 * are never set here.
 */
using TalviTec.PPSP.PrintService;

using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Clear Pattern Item Model
    /// </summary>
    public class ClearPatternItemModel : JobResourceItemModel
    {
        /// <summary>
        /// Thumbnail Image Source
        /// </summary>
        private ResThumbImageViewModel _ClearPatternThumbNailBitMapImage;

        /// <summary>
        /// Imposition Template Name
        /// </summary>
        public string PrtOptTemplateName { get; set; }

        /// <summary>
        /// Clear Pattern FileName
        /// </summary>
        public string ClearFileName { get; set; }

        /// <summary>
        /// Clear Pattern Selection
        /// </summary>
        public string ClearFileSufix { get; set; }

        /// <summary>
        /// Clear Pattern Thumbnail Image
        /// </summary>
        public ResThumbImageViewModel ClearPatternThumbNailBitMapImage
        {
            get { return _ClearPatternThumbNailBitMapImage; }
            set
            {
                _ClearPatternThumbNailBitMapImage = value;
            }
        }

        /// <summary>
        /// Clear Pattern Information
        /// </summary>
        public ClearPatternInfoItemModel ClearPatternInfo { get; set; }

        /// <summary>
        /// Clear Pattern main model flag
        /// </summary>
        public bool IsClearPattern { get; set; }

        /// <summary>
        /// init
        /// </summary>
        /// <param name="props"></param>
        public ClearPatternItemModel(PropDict props)
        {
            // A PropDict with no item array leaves every property at its default, giving an empty
            // entry.
            if (props.item == null)
            {
                return;
            }

            // Each value is cast to its expected type, so a value of another type throws
            // InvalidCastException; JobRecListDateTimeValue must be a boxed int exactly, since
            // unboxing does not convert. A key repeated later overwrites the earlier value.
            foreach (var prop in props.item)
            {
                // Switch to the value of the property by the name of the Propety.
                switch (prop.key)
                {
                    case "JobRecListName":
                        JobRecListName = (string)prop.val;
                        break;

                    case "JobRecListComment":
                        JobRecListComment = (string)prop.val;
                        break;

                    case "JobRecListDateTimeValue":
                        JobRecListDateTimeValue = (int)prop.val;
                        break;

                    case "PrtOptTemplateName":
                        this.PrtOptTemplateName = (string)prop.val;
                        break;

                    case "ClearFileName":
                        this.ClearFileName = (string)prop.val;
                        break;

                    case "ClearPatternInfo":
                        {
                            // The nested value must itself be a PropDict;
                            // ClearPatternInfoItemModel parses its entries.
                            var dict = new PropDict();
                            dict = (PropDict)prop.val;
                            var info = new ClearPatternInfoItemModel(dict);
                            this.ClearPatternInfo = info;

                            break;
                        }
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// info id
        /// </summary>
        public enum CLEAR_PATTERN_ERROR_ID : int
        {
            // Already Resource Exsit
            JOB_RESOURCE_ALREADY =              7080,
            // INPUT RESOURCE NAME
            INPUT_JOB_RESOURCE_NAME =           7081,
            // SELECT CLEAR PATTERN FILE
            NOT_SELECT_FILE =                   7082,
            // SELECT IMPOSITION TEMPLATE
            NOT_SELECT_TEMPLATE =               7083
        }
    }
}
