/*
 * Opens the dialog that edits a page item's offset. The constructor sets the title, buttons and
 * size, widening the dialog for touch input. ShowDialog loads the model first and builds the view
 * model and view only after the load succeeds; on failure it shows a service-call error instead.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class EditPageItemOffsetFactory:
        DialogFactory<EditPageItemOffsetModel, EditPageItemOffsetVM, EditPageItemOffsetView>
    {
        private readonly PageItemModel _pageItem;
        private readonly System.Action _callback;

        public EditPageItemOffsetFactory(PageItemModel page, System.Action callback)
        {
            _pageItem = page;
            _callback = callback;
			Title = ApplicationStrings.Imposition_editpage_title;
            Buttons = 9;
            Width = 280;
            Height = 300;
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                Width = 420;
                Height = 300;
            }
        }

        public override void ShowDialog()
        {
            var model = new EditPageItemOffsetModel(_pageItem, _callback);
            model.Load(res =>
            {
                // A failed load returns here, so no dialog is created.
                if (!res)
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    return;
                }

                // The view model is created inside the load callback so that it wraps an already
                // loaded model.
                var vm = new EditPageItemOffsetVM(model);
                this.CreateDialogView(vm);
			});
        }
    }
}
