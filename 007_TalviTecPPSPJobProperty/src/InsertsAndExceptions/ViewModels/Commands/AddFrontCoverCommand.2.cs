/*
 * Runs the front-cover paper-tray action, enabled only for the stock tray or the tray value 200.
 * The stock tray opens the stock library dialog and copies the chosen stock name into the model.
 * The value 200 opens the custom stock dialog for the front cover and passes it the whole model.
 */
namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels.Commands
{
    using TalviTec.PPSP.FeatureInvoker;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Printer.StockLib;
    using TalviTec.PPSP.Services.CommonInfoEnum;
    using TalviTec.PPSP.ResourceManager.Printer;
    using TalviTec.PPSP.JobProperty.ViewModels;

    public class AddFrontCoverCommand : ActiveCommandBase<AddFrontCoverViewModel>
    {
        public AddFrontCoverCommand(AddFrontCoverViewModel viewModel) : base(viewModel)
        {

        }

        public override bool CanExecute(object parameter)
        {
            return _viewModel.TrayUI == COMM_TRAY.COMMTRAY_FD_STOCK_TRAY || (int)_viewModel.TrayUI == 200;
        }

        public override void Execute(object parameter)
        {
            // Cast to int so the plain value 200 can be matched next to the enum case.
            var trayUI = (int)_viewModel.TrayUI;

            switch (trayUI)
            {
                case (int)COMM_TRAY.COMMTRAY_FD_STOCK_TRAY:
                    StockLibraryDialogFactory dialogFactory = new StockLibraryDialogFactory();
                    // The current stock name is passed as the dialog's starting value.
                    dialogFactory.ShowDialog((result, stock) =>
                    {
                        // A null stock keeps the current name; otherwise the result is cast to
                        // string and written straight to the model.
                        if (stock == null) { return; }
                        _viewModel.Model.StockName = (string)stock;
                    }, _viewModel.Model.StockName);
                    break;
                case 200:
                    CustomStockDialogFactory dialogFactoryCustomStock = new CustomStockDialogFactory(PaperTrayEnum.FrontCover, _viewModel.Model);
                    dialogFactoryCustomStock.ShowDialog((result, list) =>
                    {
                    });
                    break;
            }
        }
    }
}
