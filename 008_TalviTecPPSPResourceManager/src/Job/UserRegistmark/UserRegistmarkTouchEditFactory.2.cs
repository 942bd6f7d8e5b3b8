/*
 * Opens the touch dialog for editing one registration mark at a fixed size of 800 by 500.
 * ShowDialog first checks StartOpening, then loads an edit model built from the item and its
 * owning mark model. On success it wraps the model in a view model and creates the view; on
 * failure it calls CancelOpening.
 */
using System.Windows.Interop;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.UserRegistmark
{
    public class UserRegistmarkTouchEditFactory : DialogFactory<UserRegistmarkPropEditModel, UserRegistmarkPropEditVM, UserRegistmarkPropEditTouchView>
    {
        private UserRegistmarkItemModel _item;
        private UserRegistmarkModel _markModel;

        public UserRegistmarkTouchEditFactory(UserRegistmarkItemModel item, UserRegistmarkModel model)
        {
            _item = item;
            _markModel = model;
            Width = 800;  
            Height = 500;
        }
        
        /// <summary>
        /// The model is loaded asynchronously. The view is created only if Load reports true, so a
        /// failed load never shows a dialog.
        /// </summary>
        public override void ShowDialog()
        {
            // If StartOpening returns true, the method stops here and builds no model.
            if (StartOpening() == true)
                return;

            UserRegistmarkPropEditModel model = new UserRegistmarkPropEditModel(_item, _markModel);

            model.Load((result) =>
            {
                if (result == true)
                {
                    var vm = new UserRegistmarkPropEditVM(model);
                    CreateDialogView(vm, "UserRegistmarkPropEditView", null);
                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
