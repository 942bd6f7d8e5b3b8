/*
 * Opens the touch version of the imposition copy dialog for one imposition list item, at a fixed
 * size of 800 by 600. ShowDialog loads a copy model built from the item and the manager model. It
 * creates the view model and view only after a successful load; otherwise it calls CancelOpening
 * to undo the StartOpening that began the attempt.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Common.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class ImpositionTouchCopyFactory : DialogFactory<ImpositionCopyModel, ImpositionCopyVM, ImpositionCopyTouchView>
    {
        private readonly ImpositionListItemModel _item;
        private readonly ImpositionManagerModel _impModel;

        public ImpositionTouchCopyFactory(ImpositionListItemModel item, ImpositionManagerModel model)
        {
            _item = item;
            _impModel = model;
            this.Width = 800;
            this.Height = 600;
        }

        public override void ShowDialog()
        {
            // When StartOpening returns true, no model is loaded and no dialog is shown.
            if (StartOpening())
            {
                 return;
            }

            var model = new ImpositionCopyModel(_item, _impModel);
            model.Load((result) =>
            {
                if (result)
                {
                    var viewModel = new ImpositionCopyVM(model);
                    CreateDialogView(viewModel);
                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
