/*
 * Opens the LCDS resource reference dialog, 500 wide and titled from the application strings, only
 * after its model has finished loading.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.LCDS
{
    internal class LCDSReferenceFactory : DialogFactory<LCDSReferenceModel, LCDSReferenceVM, LCDSReferenceView>
    {
        public LCDSReferenceFactory()
        {
            this.Width = 500;
            this.Title = ApplicationStrings.LCDS_Resource_Reference_title;
        }

       public override void ShowDialog()
        {
        }

        public void ShowDialog(string searchText, LCDSReferenceModel.SearchType type)
        {
            // When StartOpening returns true the call ends here, and no model or view model is
            // built.
            if (StartOpening())
            {
                return;
            }

            var model = new LCDSReferenceModel(searchText, type);
            var vm = new LCDSReferenceVM(model);
            // Load reports through a callback: true creates the view around the view model built
            // above, and false calls CancelOpening so no view is shown.
            model.Load((result) =>
            {
                if (result)
                {
                    this.CreateDialogView(vm);
                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
