/*
 * Opens a stock-selection dialog for an insert, chosen by the tray set in InsertsViewModel.
 * CanExecute allows the command only for tray BY_NONE or value 200. Execute opens the stock
 * library for tray value 25 and the slip-sheet custom-stock dialog for 200; any other value leaves
 * Execute with no effect.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Views;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Printer.StockLib;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels.Commands
{
    public class InsertsCommand : ActiveCommandBase<InsertsViewModel>
    {
        public InsertsCommand(InsertsViewModel viewModel) : base(viewModel) { }

        public override bool CanExecute(object parameter)
        {
            return _viewModel.TrayUI == CommonInfoEnum.COMM_TRAY.BY_NONE
                || (int)_viewModel.TrayUI == 200; //slip
        }

        public override void Execute(object parameter)
        {
            // The switch uses the tray's integer value, so cases match enum members by number.
            int tray = (int)_viewModel.TrayUI;
            switch (tray)
            {
                case 25:
                    {
                        StockLibraryDialogFactory factory = new StockLibraryDialogFactory();
                        ((DialogFactory<StockLibMgrModel, StockLibMgrVM, StockLibMgrView>)factory).ShowDialog((result, stock) =>
                        {
                            // A null stock means no selection was returned, and StockName keeps
                            // its earlier value; otherwise the returned object is cast to string.
                            if (stock == null)
                            {
                                return;
                            }
                            _viewModel.Model.StockName = (string)stock;
                        });
                        break;
                    }
                case 200:
                    {
                        // The slip-sheet dialog gets the inserts model itself. Its callback
                        // ignores the result, so this command stores nothing from the dialog.
                        var factory = new CustomStockDialogFactory(PaperTrayEnum.SlipSheet, _viewModel.Model);
                        factory.ShowDialog((result, list) =>
                        {
                            return;
                        });
                        break;
                    }
            }
        }
    }
}
