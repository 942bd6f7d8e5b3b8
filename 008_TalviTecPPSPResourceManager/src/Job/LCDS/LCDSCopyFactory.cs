/*
 * Builds the copy dialog for one LCDS list item at a fixed 500 by 500 size. The dialog is created
 * only after its model loads; if loading fails, an error message is shown instead.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.LCDS
{
    internal class LCDSCopyFactory : DialogFactory<LCDSCopyModel, LCDSCopyVM, LCDSCopyView>
    {
        private LCDSListItemModel _item;
        private LCDSManagerModel _lcdsModel;

        public LCDSCopyFactory(LCDSListItemModel item, LCDSManagerModel model)
        {
            _item = item;
            _lcdsModel = model;

            Width = 500;
            Height = 500;
        }

        public override void ShowDialog()
        {
            // A new copy model is built on each call, so each opening starts from the stored item
            // and manager model.
            var model = new LCDSCopyModel(_item, _lcdsModel);
            model.Load(
                result =>
                {
                    if (result)
                    {
                        var vm = new LCDSCopyVM(model);
                        this.CreateDialogView(vm);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                });
        }
    }
}
