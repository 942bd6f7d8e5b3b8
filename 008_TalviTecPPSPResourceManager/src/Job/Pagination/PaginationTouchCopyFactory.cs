/*
 * Opens the touch variant of the pagination copy dialog at 800 by 600. ShowDialog builds a
 * PaginationCopyModel from the stored item and pagination model and loads it. It creates the view
 * model and the dialog view only when the load reports success, and otherwise cancels the opening.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Framework.ResourceSet.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Pagination
{
    public class PaginationTouchCopyFactory : DialogFactory<PaginationCopyModel, PaginationCopyVM, PaginationCopyTouchView>
    {
        private PaginationItemModel _item = null;
        PaginationModel _pageModel = null;

        /// <summary>
        /// The contructor for the DialogFactory of the PaginationCopyModel instance.
        /// </summary>
        /// <param name="item">PaginationItemModel</param>
        /// <param name="model">PaginationModel</param>
        public PaginationTouchCopyFactory(PaginationItemModel item, PaginationModel model):base()
        {
            _item = item;
            _pageModel = model;
            Width = 800.0;
            Height = 600.0;
        }

        /// <summary>
        /// Opens a dialog el.
        /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true the call ends here and no model is built.
            if (StartOpening())
                return;

            var model = new PaginationCopyModel(_item, _pageModel);
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new PaginationCopyVM(model);
                    CreateDialogView(vm);
                }
                else
                {
                    // A failed load ends the opening without creating a view.
                    CancelOpening();
                }
            });
        }
    }
}
