/*
 * Scans the property set's key/value pairs and keeps only the value under the CalibName key.
 */
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    public class StockCalibListItemModel
    {
        public string CalibName { get; set; }

        public StockCalibListItemModel(PropDict props)
        {
            // With no item array, CalibName stays null.
            if (props.item != null)
            {
                foreach (PropKeyValue prop in props.item)
                {
                    switch (prop.key)
                    {
                        case "CalibName":
                            // A non-string value throws here, and if the key repeats, the last
                            // value wins.
                            CalibName = (string)prop.val;
                            break;
                    }
                }
            }
        }
    }
}
