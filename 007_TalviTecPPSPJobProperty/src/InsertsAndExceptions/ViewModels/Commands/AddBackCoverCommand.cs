/*
 * Command for choosing the back cover stock: it is enabled only for two tray values and opens a
 * different stock dialog for each, working on the view model's Model.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Services;


namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels.Commands
{
    public class AddBackCoverCommand:ActiveCommandBase<AddBackCoverViewModel>
    {
        public AddBackCoverCommand(AddBackCoverViewModel viewModel):base(viewModel)
        {

        }

        public override bool CanExecute(object parameter)
        {
            // Enabled when TrayUI is STOCKLIB_BYPASS or when its integer value is 200.
            return _viewModel.TrayUI == CommonInfoEnum.COMM_TRAY.STOCKLIB_BYPASS 
                || (int)_viewModel.TrayUI == 200 ;
        }

        public override void Execute(object parameter)
        {
            int value = (int)_viewModel.TrayUI;
            switch (value)
            {
                case 25:
                    TalviTec.PPSP.ResourceManager.Printer.StockLib.StockLibraryDialogFactory stockDialog
                        = new ResourceManager.Printer.StockLib.StockLibraryDialogFactory();
                    stockDialog.ShowDialog((result, stock) =>
                    {
                        // A null stock leaves StockName as it was.
                        if (stock == null) return;

                        _viewModel.Model.StockName = (string)stock;
                    });
                    break;
                case 200:
                    // The completion callback is empty, so this command does nothing after the
                    // dialog closes; the dialog itself receives BackCover and the model.
                    CustomStockDialogFactory customStockDialog = new CustomStockDialogFactory(PaperTrayEnum.BackCover, _viewModel.Model);
                    customStockDialog.ShowDialog((result, list) => { });
                    break;
                // Any other tray value does nothing.
                default:
                    break;
            }
        }
    }

}
