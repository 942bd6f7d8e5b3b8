/*
 * Opens the stock selection dialog with OK and Cancel once its model has loaded. It returns early
 * when StartOpening reports true. On load failure it logs the error, shows a generic service error
 * and calls CancelOpening, so that every started open ends either in a dialog or in that call.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class StockSelectFactory : DialogFactory<StockSelectModel, StockSelectVM, StockSelectView>
    {
        public StockSelectFactory()
        {
            this.Width = 800;
            this.Height = 500;
            this.Title = ApplicationStrings.printerResource_lbl;
            this.Buttons = DialogButtonGenerators.OKCancel;
        }

        public override void ShowDialog(System.Action<string, object> callerback)
        {
            if (base.StartOpening())
                return;

            StockSelectModel model = new StockSelectModel(this);
            // The view model and view are created only inside the load callback, after the model's
            // data is available.
            model.Load(result=>
            {
                if (result)
                {
                    StockSelectVM viewModel = new StockSelectVM(model);
                    CreateDialogView(viewModel, callerback);
                }
                else
                {
                    Logger.Error("StockSelectModel load failed by Other from {0}", result);
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    base.CancelOpening();
                }
            });
        }
    }
}
