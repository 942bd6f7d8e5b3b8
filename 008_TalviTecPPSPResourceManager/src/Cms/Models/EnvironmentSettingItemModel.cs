using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Item model built from a PropDict, keeping the color key both as T and as an int for the
    /// combo box; only FillColor, ColorName and ColorKey are read.
    /// </summary>
    public class EnvironmentSettingItemModel<T> : ItemModel
    {
        public string FillColor
        {
            get;
            set;
        }
        public string ColorName
        {
            get;
            set;
        }
        public T ColorKey
        {
            get;
            set;
        }

        public int ComboboxKey
        {
            get;
            set;
        }

        public EnvironmentSettingItemModel(PropDict props)
        {
            // Null item list leaves every property at its default.
            if (props.item == null)
                return;

            foreach (PropKeyValue item in props.item)
            {
                switch (item.key)
                {
                    case "FillColor":
                        FillColor = (string)item.val;
                        break;
                    case "ColorName":
                        ColorName = (string)item.val;
                        break;
                    case "ColorKey":
                        ColorKey = (T)item.val;
                        // The same boxed value is unboxed twice, so ColorKey only loads when T is
                        // int; any other T throws InvalidCastException here.
                        ComboboxKey = (int)item.val ;
                        break;
                    // Unknown keys are ignored, and a repeated key keeps its last value.
                    default:
                        break;
                }
            }
        }
    }
}
