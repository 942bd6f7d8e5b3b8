using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    /// <summary>
    /// One calibration list entry, read from a property dictionary of the print service.
    /// </summary>
    public class StockCalibListItemModel
    {
        public string CalibName { get; set; }

        public StockCalibListItemModel(PropDict props)
        {
            // A dictionary with no items leaves CalibName null instead of throwing.
            if (props.item == null) return;

            foreach (var item in props.item)
            {
                // Keys other than CalibName are ignored. If a key appears twice, the last one
                // wins.
                switch (item.key)
                {
                    case "CalibName":
                        CalibName = (string)item.val;
                        break;
                }
            }
        }
    }
}
