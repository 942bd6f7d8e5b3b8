using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Views;

namespace TalviTec.PPSP.ResourceManager.Printer.StockLib
{
    /// <summary>
    /// Class that manages dialog of stock library import function
    /// </summary>
    public class StockLibraryImportFactory : DialogFactory<StockLibCfImportModel, StockLibCfImportVM, StockLibCfImportView>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StockLibraryImportFactory()
        {
            // Fixed dialog size in device-independent units.
            Width = 800;
            Height = 700;
        }

        public override void ShowDialog()
        {
            // Open Check of Dialog
            if (StartOpening())
            {
                // StartOpening returning true means the dialog is already opening or open, so a
                // second copy is not created.
                return;
            }

            // Create Model
            StockLibCfImportModel model = new StockLibCfImportModel(1);

            // Load Model Async
            model.Load((result) =>
            {
                // if result was seccess
                if (result)
                {
                    // Create View Model
                    StockLibCfImportVM vm = new StockLibCfImportVM(model);

                    // Create View
                    CreateDialogView(vm);
                }
                else
                {
                    // Dialog is not opened
                    CancelOpening();
                }
            });
        }
    }
}
