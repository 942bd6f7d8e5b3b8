/*
 * Opens the resource set list dialog at 960 by 700 with a single Close button. ShowDialog creates
 * a ResourceSetModel with a null argument, loads it, and builds the view model and the dialog
 * inside the load callback.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;
using TalviTec.PPSP.ResourceManager.ResourceSet.Views;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.ResourceSet
{
    /// <summary>
    /// リソースセット一覧画面のViewModel作成ファクトリクラス
    /// </summary>
    public class ResourceSetFactory : DialogFactory<ResourceSetModel, ResourceSetVM, ResourceSetView>
    {
        /// <summary>
        /// リソースセット画面作成ファクトリを初期化します。
        /// </summary>
        public ResourceSetFactory()
        {
            Title = ApplicationStrings.ResourceSet_title;
            Width = 960;
            Height = 700;
            Buttons = (int)DialogViewButtons.Close;
        }

        /// <summary>
        /// リソースセット一覧ダイアログを表示します。
        /// </summary>
        public override void ShowDialog()
        {
            ResourceSetModel model = new ResourceSetModel(null);
            // The load result is not checked, so the view model and dialog are created whatever
            // result the callback receives.
            model.Load((result) =>
            {
                //ViewModelの作成
                ResourceSetVM viewModel = new ResourceSetVM(model, null);

                CreateDialogView(viewModel);
            });
        }
    }
}
