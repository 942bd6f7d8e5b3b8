/*
 * Builds the copy dialog either for one imposition list item or for a list of items. Each
 * constructor stores its target and the manager model and sets bMultiCopy, and ShowDialog reads
 * that flag to pick the matching ImpositionCopyModel constructor. The model then loads
 * asynchronously. Only a successful load creates the view model and the dialog view; a failed load
 * calls CancelOpening.
 */
using System.Collections.Generic;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework;
using System.Collections;
using TalviTec.PPSP.Portability.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// Copyダイアログのファクトリ
    /// </summary>    
    public class ImpositionCopyFactory : DialogFactory<ImpositionCopyModel, ImpositionCopyVM, ImpositionCopyView>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="item">対象アイテム</param>
        /// <param name="model">Impositionモデル</param>
        public ImpositionCopyFactory(ImpositionListItemModel item,ImpositionManagerModel model)
        {
            this._item = item;
            this._impModel = model;
            // Each instance sets only one of _item and _items, and this flag tells ShowDialog
            // which one to use.
            this.bMultiCopy = false;

            // Both constructors give the dialog the same fixed 500 by 500 size.
            this.Width = 500;
            this.Height = 500;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="items">対象アイテム</param>
        /// <param name="model">Impositionモデル</param>
        public ImpositionCopyFactory(IList items, ImpositionManagerModel model)
        {
            this._items = items;
            this._impModel = model;
            bMultiCopy = true;

            this.Width = 500;
            this.Height = 500;
        }

        /// <summary>
        /// ShowDialog
        /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true, the method returns at once without building or
            // loading anything.
            if (StartOpening()) return;

            ImpositionCopyModel model;
            if (!bMultiCopy)
            {
                model = new ImpositionCopyModel(this._item, this._impModel);
            }
            else
            {
                model = new ImpositionCopyModel(this._items,this._impModel);
            }
            // The view is created inside the load callback, so the dialog can only appear after
            // the model has finished loading.
            model.Load(result =>
            {
                if (result == true)
                {
                    var viewmodel = new ImpositionCopyVM(model);

                    this.CreateDialogView(viewmodel);

                }
                else
                {
                    // On the failure path this pairs with the StartOpening call above, ending the
                    // opening without creating a dialog.
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// 対象アイテム
        /// </summary>
        private ImpositionListItemModel _item;

        /// <summary>
        /// Impositionモデル
        /// </summary>
        private ImpositionManagerModel _impModel;

        /// <summary>
        /// 対象アイテム
        /// </summary>
        private IList _items;

        /// <summary>
        /// トータルQの複数Copyフラグ
        /// </summary>
        private bool bMultiCopy;

    }
}
