/*
 * Opens the paper size dialog for either a new item or an existing one. The constructor picks the
 * title: a null item gives the new-item title, a user without the PaperSizeMgrView_Edit authority
 * gets the reference title, and anyone else gets the edit title. ShowDialog loads a model built
 * from the item and the parent model. It shows the view only when loading succeeds and otherwise
 * cancels the opening.
 */
using System;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Views;

namespace TalviTec.PPSP.ResourceManager.Printer
{
    /// <summary>
    /// 用紙サイズ設定ダイアログ生成クラス
    /// </summary>
    public class PaperSizePropFactory : DialogFactory<PaperSizePropModel, PaperSizePropVM, PaperSizePropView>
    {
        //受信用の元モデル
        private PaperSizeMgrModel _parentModel;

        // 編集対象アイテム
        private PaperSizeItemModel _item;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="item">編集対象アイテム。新規作成時はnull。</param>
        /// <param name="model">元モデル</param>
        public PaperSizePropFactory(PaperSizeItemModel item, PaperSizeMgrModel model)
        {
            _parentModel = model;
            _item = item;
            Height = 500d;
            Width = 500d;

            if (item == null)
            {
                // 新規作成
                Title = ApplicationStrings.PaperSize_Resource_New_title;
                return;
            }
            // The authority check runs only for an existing item, because the null case has
            // already returned.
            if (!SystemState.LogonState.HasAuthority("PaperSizeMgrView_Edit"))
            {
                // 参照のみ
                Title = ApplicationStrings.PaperSize_Resource_Reference_title;
                return;
            }
            // 編集
            Title = ApplicationStrings.PaperSize_Resource_Edit_title;
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        public override void ShowDialog()
        {
            // If StartOpening returns true, nothing is loaded or shown.
            if (StartOpening())
            {
                return;
            }

            // The item may be null here, which means a new paper size.
            PaperSizePropModel model = new PaperSizePropModel(_item, _parentModel);
            model.Load(result =>
            {
                if (result)
                {
                    PaperSizePropVM vm = new PaperSizePropVM(model);
                    CreateDialogView(vm, "PaperSizePropView", (Action<string, object>)null, false);
                    return;
                }
                CancelOpening();
            });
        }
    }
}
