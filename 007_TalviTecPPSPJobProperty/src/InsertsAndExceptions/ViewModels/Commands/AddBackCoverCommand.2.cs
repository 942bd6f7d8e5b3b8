/*
 * Command for choosing the back-cover stock. It is enabled only when the view model's tray is the
 * back-cover tray or the raw value 200, and on execution it opens the stock picker that matches
 * that tray. A stock-library choice is written into the model's StockName, while the custom stock
 * dialog is handed the model itself.
 */
using TalviTec.PPSP.Services;

using TalviTec.PPSP.Framework;






using TalviTec.PPSP.Framework.ViewModels;

using TalviTec.PPSP.ResourceManager.Printer.StockLib;



namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels.Commands

{
    public class AddBackCoverCommand : ActiveCommandBase<AddBackCoverViewModel>

    {

        /// <summary>
        /// Raw tray number compared through int casts, because it is handled separately from the
        /// named COMM_TRAY members.
        /// </summary>
        private const int CustomStockTray = 200;

        public AddBackCoverCommand(AddBackCoverViewModel viewModel) : base(viewModel) { }


        public override bool CanExecute(object parameter)

        {

            if (_viewModel.TrayUI == CommonInfoEnum.COMM_TRAY.BackCover ||  (int)_viewModel.TrayUI == CustomStockTray)

            {

                return true;

            }
            return false;

        }


        public override void Execute(object parameter)

        {

            switch ((int)_viewModel.TrayUI)

            {

                case (int)CommonInfoEnum.COMM_TRAY.BackCover:

                    StockLibraryDialogFactory _stockLibrarydialogFactory = new StockLibraryDialogFactory();

                    _stockLibrarydialogFactory.ShowDialog((result, stock) =>

                    {

                        // A null stock means nothing was picked, so StockName keeps its previous
                        // value.
                        if (stock == null)

                        {

                            return;

                        }

                        _viewModel.Model.StockName = (string)stock;

                    }

                    );

                    break;

                case CustomStockTray:

                    CustomStockDialogFactory selectStockDialogFactory = new CustomStockDialogFactory(TalviTec.PPSP.JobProperty.ViewModels.PaperTrayEnum.BackCover, _viewModel.Model);
                    selectStockDialogFactory.ShowDialog((result, list) =>
                    {
                        
                    }
                    ); 

                    break;

            }

        }
    }

}
