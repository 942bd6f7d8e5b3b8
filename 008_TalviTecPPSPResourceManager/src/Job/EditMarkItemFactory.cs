/*
 * Opens the mark editing dialog with OK and Cancel buttons. The constructor keeps the mark and its
 * edit parameter, and ShowDialog builds the model from them and opens the dialog at once, with no
 * loading step and no error path.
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
    /// マーク編集ダイアログの生成処理を定義するクラス
    /// </summary>
    public class EditMarkItemFactory : DialogFactory<EditMarkItemModel, CommonEditMarkItemVM, CommonEditMarkItem>
    {
        private readonly MarkItemModel _mark;
        private readonly EditMarkItemParameter _parameter;

        public EditMarkItemFactory(MarkItemModel mark, EditMarkItemParameter parameter)
        {
            this.Title = ApplicationStrings.Imposition_editmark_title;
            this.Buttons = (int)DialogViewButtons.OKCancel;
            this._mark = mark;
            this._parameter = parameter;
        }

        public override void ShowDialog()
        {
            var model = new EditMarkItemModel(this._mark, this._parameter);
            var vm = new CommonEditMarkItemVM(model);
            this.CreateDialogView(vm);
        }
    }
}
