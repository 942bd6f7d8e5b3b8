/*
 * Opens the user TRC import dialog only after its model has loaded. ShowDialog first asks
 * StartOpening whether to stop. It then builds a UserTrcImportModel bound to this factory and
 * calls Load with a callback. On success the callback wraps the model in a UserTrcImportVM and
 * creates the dialog view with the caller's callback; on failure it shows the serviceCall_error
 * message and calls CancelOpening.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using System;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// ユーザーTRCのインポートファクトリー
    /// </summary>
    public class UserTrcImportFactory : DialogFactory<UserTrcImportModel, UserTrcImportVM, UserTrcImportView>
    {
        /// <summary>
        /// ユーザーTRCのインポートファクトリー
        /// </summary>
        public UserTrcImportFactory()
        {
            // ユーザーTRCインポート
            this.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.userTrc_import_tilte;
            this.Width = 800;
            this.Height = 700;
        }

        /// <summary>
        /// 表示(callerback有り)
        /// </summary>
        /// <param name="callerback">呼び出し元に戻った後に実行する処理</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // 子画面の呼び出し中はファクトリのShowDialogを利用しない
            if (this.StartOpening())
            {
                // When StartOpening returns true, nothing is created and callerback is not run.
                return;
            }

            // モデル作成
            UserTrcImportModel model = new UserTrcImportModel(this);

            // 読み込み
            model.Load((result) =>
            {
                // result is the flag Load passes back; the view model and view are built only
                // inside this callback, after Load reports true.
                if (result)
                {
                    UserTrcImportVM vm = new UserTrcImportVM(model);
                    // View作成
                    this.CreateDialogView(vm, callerback);
                }
                else
                {
                    PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }
    }
}
