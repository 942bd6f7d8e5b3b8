/*
 * Opens the inserts dialog for one special-pages item. The constructor stores the item and the
 * job's base model and fixes the title and a 500 by 450 size. ShowDialog builds an InsertsModel
 * from both and loads it. Only when loading reports success does it create the view from an
 * InsertsViewModel; otherwise it shows the service-call error and cancels the opening.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions
{
    public class InsertsFactory : DialogFactory<InsertsModel, InsertsViewModel, InsertsView>
    {
        private SpecialPagesItemModel specialPagesItem;
        private JobPropsBaseModel baseModel;

        public InsertsFactory(SpecialPagesItemModel item, JobPropsBaseModel model)
        {
            specialPagesItem = item;
            baseModel = model;
            Title = JobPropertyStrings.Inserts_Title;
            Width = 500;
            Height = 450;
        }

        public override void ShowDialog()
        {
            // A true result from StartOpening stops here, before any InsertsModel is created or
            // loaded.
            if (StartOpening())
            {
                return;
            }

            var model = new InsertsModel(specialPagesItem, baseModel);
            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new InsertsViewModel(model);
                    CreateDialogView(viewModel);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
