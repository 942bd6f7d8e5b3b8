/*
 * Opens an edit dialog for the profile item passed in a property dictionary under "SelectedItem".
 * The constructor reads that item and sets a title and a fixed 400 by 250 size. The callback
 * overload loads a model asynchronously and creates the view only if loading succeeds; otherwise
 * it calls CancelOpening. The parameterless overload only calls StartOpening.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// DeviceLinkProfileEdit ダイアログクライアントファクトリークラス
    /// </summary>
    public class DeviceLinkProfileEditFactory : DialogFactory<DeviceLinkProfileEditModel, DeviceLinkProfileEditVM, DeviceLinkProfileEditView>
    {
        private ProFileItemModel _selectedItem;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dict">引数</param>
        public DeviceLinkProfileEditFactory(PropDict dict)
        {
            // An explicit cast, so a stored item of another ItemModel type throws
            // InvalidCastException here, while null passes through and reaches the model.
            this._selectedItem = (ProFileItemModel)dict.Get<ItemModel>("SelectedItem");
            this.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLinkProfileEdit_title;
            this.Width = 400;
            this.Height = 250;
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        /// <param name="calleback">コールバック</param>
        public override void ShowDialog(Action<string, object> calleback)
        {
            // A true result ends the call before any model is built.
            if (StartOpening())
            {
                return;
            }

            var model = new DeviceLinkProfileEditModel(this);
            model.SelectedItem = this._selectedItem;
            // The view model and view exist only on the success path, and the caller's callback is
            // handed to CreateDialogView there; a failed load calls CancelOpening and the callback
            // is never passed on.
            model.Load((result) =>
            {
                if (result)
                {
                    var viewModel = new DeviceLinkProfileEditVM(model);
                    this.CreateDialogView(viewModel, calleback);
                }
                else
                {
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        public override void ShowDialog()
        {
            // This overload builds no model or view.
            if (StartOpening())
            {
                return;
            }
        }
    }
}
