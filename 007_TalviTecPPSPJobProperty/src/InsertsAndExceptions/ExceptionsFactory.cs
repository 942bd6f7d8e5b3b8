/*
 * Opens the exceptions dialog for one special-pages item. ShowDialog builds an ExceptionsModel
 * from the item, the base job-properties model and this factory, then loads it asynchronously.
 * Only after a successful load is the model wrapped in an ExceptionsViewModel and the view
 * created. A failed load shows a service-call error and cancels the opening begun by StartOpening.
 */
using System.Windows.Controls;

using TalviTec.PPSP.Framework;

using TalviTec.PPSP.Services;

using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;

using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;

using TalviTec.PPSP.JobProperty.Models;

using Telerik.Windows.Controls;

using TalviTec.PPSP.JobProperty.ViewModels;

using TalviTec.PPSP.Foundation.Resources.Messages;

using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;



namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions

{
    public class ExceptionsFactory : DialogFactory<ExceptionsModel, ExceptionsViewModel, Views.ExceptionsView>

    {

        private SpecialPagesItemModel specialPagesItem;

        private JobPropsBaseModel baseModel;

        public JobPropsViewModel JobPropsVM;

        public ExceptionsFactory(SpecialPagesItemModel item, JobPropsBaseModel model, JobPropsViewModel jobPropsVM)

        {

            specialPagesItem = item;

            baseModel = model;

            JobPropsVM = jobPropsVM;

            this.Title = JobPropertyStrings.Exceptions_Title;

            this.Width = 720;

        }



        public override void ShowDialog()

        {

            // When StartOpening reports true, the call ends here and no model is built or loaded.
            if (StartOpening())

            {

                return;

            }

            ExceptionsModel model = new ExceptionsModel(specialPagesItem, baseModel, this);

            model.Load((result) =>

            {

                if (result)

                {

                    ExceptionsViewModel vm = new ExceptionsViewModel(model, JobPropsVM);

                    CreateDialogView(vm);

                }

                else

                {

                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");

                    // Pairs with the earlier StartOpening call, closing out the attempt that could
                    // not load.
                    CancelOpening();

                }

                ;

            });

        }



    }

}
