/*
 * Builds the layout copy dialog for one layout list item. The constructor stores the item and the
 * manager model and sets an 800 by 600 size. ShowDialog creates an ImpositionCopyModel from both
 * and loads it. Only a successful load wraps the model in an ImpositionCopyVM and passes it to
 * CreateDialogView. A failed load calls CancelOpening instead.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// ImpositionCopyView表示
    /// </summary>
    public class ImpositionTouchCopyFactory : DialogFactory<ImpositionCopyModel, ImpositionCopyVM, ImpositionCopyTouchView>
    {
        /// <summary>
        /// ビュー::レイアウトリストアイテム
        /// </summary>
        private ImpositionListItemModel _item;

        /// <summary>
        /// ビュー::モデル
        /// </summary>
        private ImpositionManagerModel _impModel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="item"></param>
        /// <param name="model"></param>
        public ImpositionTouchCopyFactory(ImpositionListItemModel item, ImpositionManagerModel model)
        {
            this._item = item;
            this._impModel = model;
            this.Width = 800;
            this.Height = 600;
        }

        /// <summary>
        /// ダイアログ出力
        /// </summary>
        public override void ShowDialog()
        {
            // A true result from StartOpening ends the call before any model is created or loaded.
            if (this.StartOpening())
            {
                return;
            }
            var model = new ImpositionCopyModel(this._item, this._impModel);
            // The view model and dialog view are made only inside this callback, once Load reports
            // its result.
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new ImpositionCopyVM(model);
                    this.CreateDialogView(vm);
                }
                else
                {
                    // A failed load builds no view model; CancelOpening pairs with the
                    // StartOpening call at the top of this method.
                    this.CancelOpening();
                    return;
                }
            });
        }
    }
}
