/*
 * Opens the stock library manager from the imposition preview as a non-modal dialog and exposes
 * the stock the user picks. ShowDialog loads the model first and builds the view model and view
 * only inside the load callback, and only when that callback reports true. All of them share this
 * factory's model, which SelectedItem reads.
 */
using System.Windows;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.Views;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.StockLib;
using TalviTec.PPSP.Framework.Models;


namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview
{
    public class ImpositionStockLibraryDialogFactory : ResourceManager.Printer.StockLib.StockLibraryDialogFactory
    {
        /// <summary>
        /// There is one model per factory, so repeated ShowDialog calls reuse it and SelectedItem
        /// reflects the latest selection.
        /// </summary>
        private StockLibMgrModel model = new StockLibMgrModel();
        public override void ShowDialog()
        {
            model.Factory = this; //ダイアログファクトリ保持
            ((DialogModel)model).Load((result) =>
            {
                // ダイアログ作成処理
                if (result) //続行を選択した場合
                {
                    StockLibMgrVM viewModel = new StockLibMgrVM(this.model, false, null);
                    StockLibMgrView view = new StockLibMgrView(forSelection: true, model: this.model, vm: viewModel); //外部I/Fを有効にするため、引数を指定

                    base.CreateDialogView(viewModel, view); // n回目に外部I/FのIJOB画面を開くとリスト状態が初期状態に戻っている。非モーダルダイアログ表示。
                }
            });
        }

        public StockResourceListItemModel SelectedItem { get { return model.StockListSelect; } }
    }
}
