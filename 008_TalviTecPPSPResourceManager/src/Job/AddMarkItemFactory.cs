/*
 * Builds the add-mark dialog. The constructor fixes the localized title and the OK/Cancel buttons
 * and keeps the edit parameter. Each ShowDialog call wraps that parameter in a new
 * AddMarkItemModel and CommonEditMarkItemVM and passes the VM to the base class CreateDialogView
 * to create the view.
 */
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// <see cref="AddMarkItemView">マーク追加ダイアログ</see>
    /// の生成処理を定義するクラス
    /// </summary>
    public class AddMarkItemFactory : DialogFactory<AddMarkItemModel, CommonEditMarkItemVM, CommonEditMarkItem>
    {
        /// <summary>
        /// Reused for every ShowDialog call, and each call builds a new model from it.
        /// </summary>
        private readonly EditMarkItemParameter _parameter;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parameter"></param>
        public AddMarkItemFactory(EditMarkItemParameter parameter)
        {
            this.Title = ApplicationStrings.Imposition_addmark_title;
            this.Buttons = (int)DialogViewButtons.OKCancel;
            this._parameter = parameter;
        }

        /// <summary>
        /// ダイアログを表示する。
        /// </summary>
        public override void ShowDialog()
        {
            // A new model per call, so edits from an earlier dialog do not carry over.
            var model = new AddMarkItemModel(this._parameter);
            var vm = new CommonEditMarkItemVM(model);

            // Create a View.
            this.CreateDialogView(vm);
        }
    }
}
