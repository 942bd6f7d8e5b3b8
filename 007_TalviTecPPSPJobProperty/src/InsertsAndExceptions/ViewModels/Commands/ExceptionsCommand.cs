/*
 * Opens a stock picker for the exceptions view model, chosen by its tray value. Tray 25 shows the
 * stock library dialog and copies the chosen stock name into the model. Tray 200 shows the custom
 * stock dialog for exception pages and passes the model in. The command is enabled only for these
 * two tray values.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.JobProperty.Panels;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.StockLib;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Views;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels.Commands
{
    /// <summary>
    /// Command of ExceptionsViewModel
    /// </summary>
    public class ExceptionsCommand : ActiveCommandBase<ExceptionsViewModel>
    {
        /// <summary>
        /// Constructor of ExceptionsCommand
        /// </summary>
        /// <param name="viewModel">Exceptions ViewModel</param>
        public ExceptionsCommand(ExceptionsViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// Decide can execute or not.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        /// <returns>return </returns>
        public override bool CanExecute(object parameter)
        {
            // Any other tray value disables the command, which is why Execute's switch has no
            // default case.
            return (int)_viewModel.TrayUI == 25 || (int)_viewModel.TrayUI == 200;
        }

        /// <summary>
        /// Command execute.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        public override void Execute(object parameter)
        {
            switch ((int)_viewModel.TrayUI)
            {
                case 25:
                    var stockLibraryDialogFactory = new StockLibraryDialogFactory();
                    ((DialogFactory<StockLibMgrModel, StockLibMgrVM, StockLibMgrView>)stockLibraryDialogFactory).ShowDialog((result, stock) =>
                    {
                        // A null stock means nothing was chosen, so StockName keeps its current
                        // value.
                        if (stock == null) return;

                        _viewModel.Model.StockName = (string)stock;
                    });
                    break;
                case 200:
                    var customStockDialogFactory = new CustomStockDialogFactory(PaperTrayEnum.ExceptionPage, _viewModel.Model);
                    // The result is not used here. The dialog already received the model in its
                    // constructor.
                    customStockDialogFactory.ShowDialog((result, list) => { });
                    break;
            }
        }
    }
}
