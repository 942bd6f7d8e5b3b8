/*
 * Dialog factory for adding a mark item. The constructor sets the title from the application
 * strings, offers OK and Cancel buttons and keeps the parameter. ShowDialog builds an
 * AddMarkItemModel from that parameter, wraps it in a CommonEditMarkItemVM and passes it to
 * CreateDialogView.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class AddMarkItemFactory : DialogFactory<AddMarkItemModel, CommonEditMarkItemVM, CommonEditMarkItem>
    {
        #region Field
        /// <summary>
        /// パラメータクラスインスタンス
        /// </summary>
        private readonly EditMarkItemParameter _parameter;
        #endregion

        #region Constructor
        public AddMarkItemFactory(EditMarkItemParameter parameter)
        {
            //ダイアログタイトルを設定する
            Title = Foundation.Resources.Messages.ApplicationStrings.Imposition_addmark_title;
            Buttons = DialogButtons.OK | DialogButtons.Cancel;
            this._parameter = parameter;
        } 
        #endregion

        #region Override
        public override void ShowDialog()
        {
            var model = new AddMarkItemModel(_parameter);
            var vm = new CommonEditMarkItemVM(model);
            // The view is created at once, with no model load step before it.
            CreateDialogView(vm);
        } 
        #endregion
    }
}
