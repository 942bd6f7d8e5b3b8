/*
 * Dialog factory for adding a page item. It keeps the caller's parameter and builds an
 * AddPageItemModel from it each time the dialog is shown. The view model and view are created only
 * after that model loads successfully; a failed load shows a service error instead.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework.Views;


namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Factory
    /// </summary>
    public class AddPageItemFactory : DialogFactory<AddPageItemModel, AddPageItemVM, AddPageItemView>
    {
        private AddPageItemParameter _parameter;
        public AddPageItemFactory(AddPageItemParameter parameter)
        {
            this.Title = ApplicationStrings.Imposition_addpage_title;
            // Apply is offered together with OK and Cancel.
            this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Apply);
            _parameter = parameter;
        }

        public override void ShowDialog()
        {
            // A new model is built on every call, always from the same stored parameter.
            AddPageItemModel model = new AddPageItemModel(_parameter);
            model.Load((res) =>
            {
                if (res)
                {
                    AddPageItemVM vm = new AddPageItemVM(model);
                    base.CreateDialogView(vm);
                }
                else
                {
                    // No StartOpening or CancelOpening pair is used here, so failure only shows
                    // the message.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }
    }
}
