using System.Windows;

using TalviTec.PPSP.ResourceManager.Printer.Controllers;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.StockLib;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Views;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview
{
    public class ImpositionStockLibraryDialogFactory : ResourceManager.Printer.StockLib.StockLibraryDialogFactory
    { 
        
         //Model
        private StockLibMgrModel model = new StockLibMgrModel();

		/// <summary>
        /// Initialize generic dialog with the required parameters and
        /// open the dialog.
        /// </summary>
        public override void ShowDialog()
        {
            // The model keeps a reference back to this factory before loading starts.
            model.Factory = this;
            // The dialog is created only if loading succeeds; on failure nothing is shown and no
            // error is raised here.
            model.Load(delegate(bool result)
               {
                   if (result)
                   {
                       // Create the view model to be used in the dialog.
                       StockLibMgrVM vm = new StockLibMgrVM(model);

                       // Create the view to display in the dialog.
                       StockLibMgrView view = new StockLibMgrView(true, this.model, vm);

                       this.CreateDialogView(vm, view);
                   }
               });
        }

        /// <summary>
        /// Returns the stock currently selected in the shared model, so callers read it after the
        /// dialog has closed.
        /// </summary>
        public Printer.Models.StockResourceListItemModel SelectedItem
        {
            get
            {
                return this.model.StockListSelect;
            }
        }
    }
}
