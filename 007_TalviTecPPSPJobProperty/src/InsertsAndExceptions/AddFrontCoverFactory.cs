/*
 * Opens the add-front-cover dialog for one special-pages item and its job-properties model.
 * ShowDialog first asks the base factory to start opening, then builds the model with this factory
 * and loads it asynchronously. Only a true load result wraps the model in a view model and creates
 * the view; otherwise an error message is shown and the opening is cancelled.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views;
using System.Windows;
using TalviTec.PPSP.JobProperty.Models;
using Telerik.Windows.Controls;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions
{
    public class AddFrontCoverFactory:DialogFactory<AddFrontCoverModel,AddFrontCoverViewModel,AddFrontCoverView>
    {
        
        SpecialPagesItemModel specialPagesItem;
        JobPropsBaseModel baseModel;



        public AddFrontCoverFactory(SpecialPagesItemModel item, JobPropsBaseModel model)
        {
            specialPagesItem = item;
            baseModel = model;
            Title = JobPropertyStrings.AddFrontCover_Title;
            Width = 500;
            Height = 300;
        }

        public override void ShowDialog()
        {
            // A true result from StartOpening ends the call before any model is created or loaded.
            if( StartOpening() ) return;

            var model = new AddFrontCoverModel(specialPagesItem, baseModel,this);
            model.Load(
                (result) =>
                    {
                        // Anything other than true takes the error branch, where CancelOpening
                        // pairs with the StartOpening call above so the started opening is closed
                        // off.
                        if (result == true)
                        {


                            var vm = new AddFrontCoverViewModel(model);
                            CreateDialogView(vm);
                            
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            CancelOpening();
                            return;
                        }
                    }
                );


        }

    }
}
