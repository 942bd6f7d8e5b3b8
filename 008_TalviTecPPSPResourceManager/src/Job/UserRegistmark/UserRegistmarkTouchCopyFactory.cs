/*
 * Opens the touch-layout copy dialog for one user registration mark. The constructor keeps the
 * chosen item and its list model and fixes an 800×600 size. ShowDialog builds a copy model from
 * the two, loads it through a callback, and creates the view only when loading reports success.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.UserRegistmark
{
    /// <summary>
    /// ユーザ登録マークコピーダイアログファクトリ
    /// </summary>
    public class UserRegistmarkTouchCopyFactory :
        DialogFactory<UserRegistmarkCopyModel, UserRegistmarkCopyVM, UserRegistmarkCopyTouchView>
    {
        /// <summary>
        /// The item to copy and the list model it belongs to are kept until ShowDialog passes both
        /// to UserRegistmarkCopyModel.
        /// </summary>
        private UserRegistmarkItemModel _item;
        private UserRegistmarkModel _markModel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="item">対象ユーザ登録マークアイテム</param>
        /// <param name="model">ユーザ登録マークリスト</param>
        public UserRegistmarkTouchCopyFactory(UserRegistmarkItemModel item, UserRegistmarkModel model)
        {
            this._item = item;
            this._markModel = model;

            // Fixed dialog size in the units the base factory uses for Width and Height.
            this.Width = 800;
            this.Height = 600;
        }

        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true the method returns at once, without building a model
            // or starting a load.
            if (this.StartOpening())
            {
                return;
            }

            var model = new UserRegistmarkCopyModel(this._item, this._markModel);
            // The view is created inside the callback, so it exists only after Load has reported.
            // ShowDialog may return before that happens.
            model.Load(result =>
                       {
                           if (result)
                           {
                               var vm = new UserRegistmarkCopyVM(model);
                               this.CreateDialogView(vm, null, false, null);
                           }
                           else
                           {
                               // Every path that passes StartOpening ends in either
                               // CreateDialogView or CancelOpening.
                               this.CancelOpening();
                           }
                       });
        }
    }
}
