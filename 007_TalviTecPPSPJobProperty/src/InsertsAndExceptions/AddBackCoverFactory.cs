/*
 * Opens the back-cover dialog for one special-page item. The constructor stores the item and the
 * job-settings model and sets the dialog title and size. ShowDialog builds an AddBackCoverModel
 * and waits for its Load callback, then creates the view model and the dialog view on success.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.ResourceManager;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions
{
    public class AddBackCoverFactory : DialogFactory<AddBackCoverModel, AddBackCoverViewModel, AddBackCoverView>
    {
        // Keep this to pass into the factory models.
        private SpecialPagesItemModel specialPagesItem;
        private JobPropsBaseModel baseModel;

        public AddBackCoverFactory(
            SpecialPagesItemModel item,
            JobPropsBaseModel model
            )
        {
            this.specialPagesItem = item;
            this.baseModel = model;

            this.Title = JobPropertyStrings.AddBackCover_Title;
            this.Width = 500;
            this.Height = 300;
        }

        public override void ShowDialog()
        {
            // When StartOpening returns true nothing more is done, so no second model or dialog is
            // built.
            if (StartOpening())
            {
                return;
            }

            // The factory passes itself to the model along with the item and the job-settings
            // model.
            AddBackCoverModel aModel = new AddBackCoverModel(this.specialPagesItem,this.baseModel,this);


            aModel.Load((result) =>
                {
                    if (result)
                    {
                        AddBackCoverViewModel vm = new AddBackCoverViewModel(aModel);
                        CreateDialogView(vm, null, false);
                    }
                    else
                    {
                        // A failed load shows an error message and calls CancelOpening, which is
                        // paired with the StartOpening call above; no view is created.
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        CancelOpening();
                    }
                });
        }
    }
}
