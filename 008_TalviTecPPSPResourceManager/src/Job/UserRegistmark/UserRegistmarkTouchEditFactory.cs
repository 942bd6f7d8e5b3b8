using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.UserRegistmark
{
    /// <summary>
    /// ユーザーレジストマーク編集ダイアログを起動します
    /// </summary>
    public class UserRegistmarkTouchEditFactory : DialogFactory<UserRegistmarkPropEditModel, UserRegistmarkPropEditVM, UserRegistmarkPropEditTouchView>
    {
        /// <summary>
        /// Both the item and its list model are handed to the edit model, so the edit can be
        /// checked against the other marks in the list.
        /// </summary>
        private UserRegistmarkItemModel _item;
        private UserRegistmarkModel _markModel = null;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="item">編集対象のマークアイテム</param>
        /// <param name="model">マークリストのモデルクラス</param>
        public UserRegistmarkTouchEditFactory(UserRegistmarkItemModel item, UserRegistmarkModel model)
        {
            _item = item;
            _markModel = model;
            this.Width = 800;
            this.Height = 500;
        }

        /// <summary>
        /// ダイアログを表示します
        /// </summary>
        public override void ShowDialog()
        {
            // Opening is ignored while another open is in progress.
            if (StartOpening())
            {
                return;
            }

            UserRegistmarkPropEditModel model = new UserRegistmarkPropEditModel(_item, _markModel);
            model.Load((result) =>
            {
                if (result)
                {
                    UserRegistmarkPropEditVM viewModel = new UserRegistmarkPropEditVM(model);
                    // The view is picked by the name "UserRegistmarkPropEditView". On a failed
                    // load no message is shown here, only CancelOpening.
                    CreateDialogView(viewModel, "UserRegistmarkPropEditView", null, false);
                }
                else
                {
                    CancelOpening();
                }
            });
            return;
        }
    }
}
