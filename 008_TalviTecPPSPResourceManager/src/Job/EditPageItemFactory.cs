/*
 * Opens the page editing dialog with OK and Cancel buttons for a given page and its edit
 * parameter. Unlike the mark dialog, ShowDialog loads the model asynchronously first; a failed
 * load shows a service call error and returns without creating a view model or dialog.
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
    /// ページ編集ダイアログの生成処理を定義するクラス
    /// </summary>
    public class EditPageItemFactory : DialogFactory<EditPageItemModel, EditPageItemVM, EditPageItemView>
    {
        private readonly PageItemModel _pageItem;
        private readonly EditPageItemParameter _parameter;

        public EditPageItemFactory(PageItemModel page, EditPageItemParameter parameter)
        {
            this.Title = ApplicationStrings.Imposition_editpage_title;
            this.Buttons = (int)DialogViewButtons.OKCancel;
            this._pageItem = page;
            this._parameter = parameter;
        }

        public override void ShowDialog()
        {
            var model = new EditPageItemModel(this._pageItem, this._parameter);
            model.Load(res =>
            {
                if (!res)
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    return;
                }

                // Reached only after a successful load, so the view model always wraps a loaded
                // model.
                var vm = new EditPageItemVM(model);
                this.CreateDialogView(vm);
            });
        }
    }
}
