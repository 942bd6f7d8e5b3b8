/*
 * Builds the resource-set copy dialog with a fixed title, a 550 by 330 size and OK and Cancel
 * buttons.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;
using TalviTec.PPSP.ResourceManager.ResourceSet.Views;
using TalviTec.PPSP.Framework.Views;


namespace TalviTec.PPSP.ResourceManager.ResourceSet
{
    public class ResourceSetCopyFactory : DialogFactory<ResourceSetCopyModel, ResourceSetCopyVM, ResourceSetCopyView>
    {
        public ResourceSetCopyFactory()
        {
            this.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ResourceSet_copyresource_title;
            this.Width = 550;
            this.Height = 330;
            this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
        }

        /// <summary>
        /// The view is created inside the model's Load callback, and the dialog goes back to the
        /// model, which uses its Closed event after a successful copy.
        /// </summary>
        public void ShowDialog(ResourceSetCopyModel model)
        {
            model.Load((result) =>
                {
                    ResourceSetCopyVM vm = new ResourceSetCopyVM(model);
                    this.CreateDialogView(vm);
                    model.Dialog = this.DialogView;
                });
        }
    }
}
