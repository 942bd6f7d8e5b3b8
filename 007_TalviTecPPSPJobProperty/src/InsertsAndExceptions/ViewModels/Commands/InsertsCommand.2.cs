/*
 * Opens a stock dialog chosen by the view model's current TrayUI. CanExecute allows only the
 * OtherTray value or 200, and Execute switches on those same two values. For OtherTray it opens
 * the stock library dialog and copies the chosen stock back into the model's StockName. For 200 it
 * opens the custom stock dialog for the slip-sheet tray, passing the view model's Model.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.StockLib;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels.Commands
{
    public class InsertsCommand : ActiveCommandBase<InsertsViewModel>
    {
        // OTHER
        private const CommonInfoEnum.COMM_TRAY OtherTray = (CommonInfoEnum.COMM_TRAY)25;

        public InsertsCommand(InsertsViewModel viewModel) : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            return _viewModel.TrayUI == OtherTray || (int)_viewModel.TrayUI == 200;
        }

        public override void Execute(object parameter)
        {
            var trayUI = (int)_viewModel.TrayUI;
            switch (trayUI)
            {
                // 插紙用紙設定のOtherトレイの場合、 STOCN-6インポート/エクスポート画面へ遷移
                case (int)OtherTray:
                    {
                        var factory = new StockLibraryDialogFactory();
                        factory.ShowDialog(
                            (result, stock) => {
                                // A null stock leaves StockName unchanged; any other value is cast
                                // to string, so a non-string result would throw
                                // InvalidCastException.
                                if (stock == null)
                                {
                                    return;
                                }
                                _viewModel.Model.StockName = (string)stock;
                            });
                    }
                    break;

                case 200:
                    {
                        var factory = new CustomStockDialogFactory(PaperTrayEnum.SlipSheet, _viewModel.Model);
                        factory.ShowDialog(
                            callerback: (result, list) =>
                            {
                            });
                        break;
                    }
            }
        }
    }
}
