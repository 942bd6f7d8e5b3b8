/*
 * Opens the stock library export dialog for the items selected in the list model. The selection is
 * copied, the first item's name and comment seed the export model, and the view is built only
 * after the model's Load succeeds. An empty or missing selection, or a failed Load, cancels the
 * opening.
 */
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Views;

namespace TalviTec.PPSP.ResourceManager.Printer.StockLib
{
    /// <summary>
    /// 用紙ライブラリのエクスポート画面を開く。対象は一覧で選択中の用紙。
    /// </summary>
    public class StockLibraryExportFactory : DialogFactory<StockLibCfExportModel, StockLibCfExportVM, StockLibCfExportView>
    {
        private readonly StockLibMgrModel _listModel;

        public StockLibraryExportFactory(StockLibMgrModel listModel)
        {
            _listModel = listModel;
            Width = 800;
            Height = 700;
        }

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }

            // The selected items are copied into a new list, so the model keeps the items chosen
            // at this moment even if the selection changes later.
            List<StockResourceListItemModel> selectedItems = new List<StockResourceListItemModel>();
            if (_listModel.StockListSelectedItems != null)
            {
                foreach (StockResourceListItemModel item in _listModel.StockListSelectedItems)
                {
                    selectedItems.Add(item);
                }
            }
            if (selectedItems.Count == 0)
            {
                CancelOpening();
                return;
            }

            // Name and comment default to the first selected item, while the whole list is handed
            // over. For example, with A and B selected, A's name and comment are shown and both
            // items are passed in.
            StockLibCfExportModel model = new StockLibCfExportModel(1, selectedItems[0].StockName, selectedItems[0].StockComment, selectedItems);
            model.Load((result) =>
            {
                if (result)
                {
                    CreateDialogView(new StockLibCfExportVM(model));
                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
