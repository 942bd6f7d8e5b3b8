using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System;
using System.Linq;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// StockSelectFactory
    /// </summary>
    public class StockSelectFactory : DialogFactory<StockSelectModel, StockSelectVM, StockSelectView>
    {
        /// <summary>
        /// constructor
        /// </summary>
        public StockSelectFactory()
            : base()
        {
            this.Width = 800;
            this.Height = 500;
            this.Title = ApplicationStrings.printerResource_lbl;

            // display contents
            this.Buttons = 9;
        }

        /// <summary>
        /// Show Dialog (empty argument)
        /// </summary>
        /// <param name="callerback">Callserback</param>
        public override void ShowDialog(System.Action<string, object> callerback)
        {
            // A true StartOpening makes this call return at once, so a dialog already opening is
            // not opened twice.
            if (base.StartOpening())
            {
                return;
            }

            var model = new StockSelectModel(this);
            // The view is built only after the model has loaded, so the view model never sees
            // unloaded data.
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new StockSelectVM(model);
                    this.CreateDialogView(vm, callerback);
                }
                else
                {
                    Logger.Error("StockSelectModel load failed by Other from {0}", result);
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    // After a failed load the opening state is cleared so a later ShowDialog can
                    // try again.
                    base.CancelOpening();
                }
            });
        }
    }
}
