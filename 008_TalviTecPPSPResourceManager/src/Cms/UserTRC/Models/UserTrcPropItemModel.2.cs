/*
 * Wraps a property dictionary as an item that holds an edit colour, a colour-point array and a
 * sortable control-point collection. The constructor copies only the three keys it recognises,
 * casting each value directly, and ignores any other key. A dictionary without items leaves all
 * three properties null.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models
{
    public class UserTrcPropItemModel : ItemModel
    {
        public string EditColor { get; set; }
        public PropArray ColorPoint { get; set; }
        public ObservableCollectionWithSort<ControlPointItem> ControlPointCollection { get; set; }

        public UserTrcPropItemModel(PropDict props)
        {
            if (props.item == null) return;

            foreach (PropKeyValue pair in props.item)
            {
                switch (pair.key)
                {
                    case "EditColor":
                        EditColor = (string)pair.val;
                        break;

                    case "ColorPoint":
                        ColorPoint = (PropArray)pair.val;
                        break;

                    // The key is PointCollection, and its value must already be this collection
                    // type or the cast throws.
                    case "PointCollection":
                        ControlPointCollection = (ObservableCollectionWithSort<ControlPointItem>)pair.val;
                        break;

                }
            }
        }

    }
}
