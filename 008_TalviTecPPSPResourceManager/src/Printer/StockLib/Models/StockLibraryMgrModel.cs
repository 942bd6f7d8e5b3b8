/*
 * Holds the state of the stock library dialog: the factory given at construction and the list view
 * model from which the chosen stock is read. Load does no work and reports success at once. Apply
 * takes the selected stock's name and hands it to the factory, so ListVM and its selection must be
 * set before Apply runs.
 */
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Printer.StockLib.Models
{
    /// <summary>
    /// Model class of the StockLibraryManager dialog
    /// </summary>
    public class StockLibraryMgrModel : PropsDialogModel
    {
        /// <summary>
        /// dialog factory
        /// </summary>
        private StockLibraryDialogFactory _factory;

        /// <summary>
        /// viewmodel of the StockLibMgrVM
        /// </summary>
        private StockLibMgrVM _stkListViewModel;

        /// <summary>
        /// Initializes a new instance of the StockLibraryMgrModel class.
        /// </summary>
        /// <param name="factory">the StockLibraryDialogFactory</param>
        public StockLibraryMgrModel(StockLibraryDialogFactory factory)
        {
            // The factory receives the chosen stock when Apply runs.
            this._factory = factory;
        }

        /// <summary>
        /// Gets or sets the ViewModel of the StockLibMgrVM
        /// </summary>
        public StockLibMgrVM ListVM
        {
            get
            {
                return this._stkListViewModel;
            }

            set
            {
                // Not set anywhere in this class; whoever builds the dialog must assign it before
                // Apply, which reads its selection.
                this._stkListViewModel = value;
            }
        }

        /// <summary>
        /// To Load the data
        /// </summary>
        /// <param name="completed">the result of the Loading</param>
        public override void Load(System.Action<bool> completed)
        {
            //pass the result to upper layer
            completed(true);
        }

        /// <summary>
        /// To Apply the data
        /// </summary>
        /// <param name="completed">the result of the Applying</param>
        public override void Apply(System.Action<bool> completed)
        {
            //build the stocklib selected information for applying next view
            string key = "SYSTEM_DEFAULT";
            // Neither ListVM nor StockListSelect is checked, so a missing list or selection throws
            // here and completed is never called.
            string stockName = ListVM.StockListSelect.StockName;
            List<string> stockinfos = new List<string>();
            // The order is fixed: key first, then the stock name.
            stockinfos.Add(key);
            stockinfos.Add(stockName);
            // The first argument is empty; the list carries the key and the name for the next
            // view, and success is then always reported.
            this._factory.SetFactoryProps(string.Empty, stockinfos);
            //pass the result to upper layer
            completed(true);
        }
    }
}
