/*
 * A combo box entry for calibration settings. Name, Value and OutputValue are all kept in the
 * PropDict passed to the base class, and are read and written through Get and Set under keys equal
 * to the property names.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class CalibComboboxItemModel : PropsItemModel
    {
        public CalibComboboxItemModel(PropDict dict) : base(dict) { }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return Get<string>("Name"); }
            set { Set<string>("Name", value); }
        }

        /// <summary>
        /// CEP_CALIB_RESOLUTION value
        /// </summary>
        public string Value
        {
            get { return Get<string>("Value"); }
            set { Set<string>("Value", value); }
        }

        /// <summary>
        /// IOT enum value
        /// </summary>
        public uint OutputValue
        {
            get { return Get<uint>("OutputValue"); }
            set { Set<uint>("OutputValue", value); }
        }

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns Name, so wherever the entry is turned into text it appears as its name.
            return this.Name;
        }
    }
}
