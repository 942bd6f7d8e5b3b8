/*
 * Page-add dialog view model that adds nothing to DefaultDialogViewModel; its constructor only
 * hands the model to the base.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// ページ追加ダイアログのViewModel（適用はAddPageItemModel.Applyが行う）
    /// </summary>
    public class AddPageItemVM : DefaultDialogViewModel<AddPageItemModel>
    {
        public AddPageItemVM(AddPageItemModel model)
            : base(model)
        {
        }
    }
}
