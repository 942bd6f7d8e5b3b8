/*
 * Opens a paper stock picker for the front cover dialog and chooses which picker from the view
 * model's TrayUI value. Only tray values 25 and 200 enable the command, and each leads to a
 * different dialog.
 */
namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels.Commands
{
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
    using ResourceManager.Printer.StockLib;
    using TalviTec.PPSP.JobProperty.ViewModels;
    using TalviTec.PPSP.Foundation;

    public class AddFrontCoverCommand : ActiveCommandBase<AddFrontCoverViewModel>
    {
        public AddFrontCoverCommand(AddFrontCoverViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // The same two values are the only cases handled in Execute, so no other tray value
            // reaches it.
            return (int)_viewModel.TrayUI == 25 || (int)_viewModel.TrayUI == 200;
        }

        public override void Execute(object parameter)
        {
            switch ((int)_viewModel.TrayUI)
            {
                case 25:
                {
                    var stock = new StockLibraryDialogFactory();
                    // The stock library dialog opens with the current StockName preselected. A
                    // non-null result is cast to string and stored back, and a null result leaves
                    // StockName unchanged.
                    stock.ShowDialog((result, list) =>
                    {
                        if (list == null)
                        {
                            return;
                        }
                        _viewModel.Model.StockName = (string)list;
                    }, _viewModel.Model.StockName);
                    break;
                }

                case 200:
                {
                    // The custom stock dialog receives the model itself, and its completion
                    // callback does nothing here.
                    var custom = new CustomStockDialogFactory(PaperTrayEnum.FrontCover, _viewModel.Model);
                    custom.ShowDialog((result, list) =>
                    {
                    });
                    break;
                }
            }
        }
    }
}
