using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.StockLib.Models;

namespace TalviTec.PPSP.ResourceManager.Printer.StockLib.ViewModels
{
    /// <summary>
    /// Viewmodel of the StockLibraryManager dialog
    /// </summary>
    public class StockLibraryMgrVM : PropsDialogViewModel<StockLibraryMgrModel>
    {
        /// <summary>
        /// Initializes a new instance of the StockLibraryMgrVM class
        /// </summary>
        /// <param name="model">data</param>
        public StockLibraryMgrVM(StockLibraryMgrModel model)
            : base(model)
        {
        }
    }
}
