namespace TalviTec.PPSP.ResourceManager.Cms
{
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
    using TalviTec.PPSP.ResourceManager.Cms.Views;
    using System;
    using System.Windows;

    /// <summary>
    /// ColorReplacePropDefinitionFactoryクラス
    /// ダイアログ定義Property編集の初期化呼び出し
    /// </summary>
    public class ColorReplacePropDefinitionFactory : DialogFactory<ColorReplacePropDefinitionModel, ColorReplacePropDefinitionVM, ColorReplacePropDefinitionView>
    {
        /// <summary>
        /// Passed to the model so it can tell an edit of an existing item from a new definition.
        /// </summary>
        private bool _isEdit;

        private ColorReplacementListItemModel _selectedItem;

        /// <summary>
        /// LocalデータUIかどうか
        /// </summary>
        private bool _isLocalDataMode;

        /// <summary>
        /// ColorReplacePropDefinitionFactory being constructed.
        /// </summary>
        public ColorReplacePropDefinitionFactory(bool IsEdit, ItemModel selectedItem, bool isLocalDataMode)
        {
            this._isEdit = IsEdit;

            if (selectedItem != null)
            {
                // If the item is not a ColorReplacementListItemModel, the result is null, and the
                // dialog behaves as if nothing had been selected.
                this._selectedItem = selectedItem as ColorReplacementListItemModel;
            }

            if (!IsEdit)
            {
                // The title also depends on IsEdit: a new definition and an edit show different
                // titles.
                this.Title = String.Format(ApplicationStrings.colorReplacePropDefinition_title);
            }
            else
            {
                this.Title = String.Format(ApplicationStrings.colorReplacePropDefinitionEdit_title);
            }

            this._isLocalDataMode = isLocalDataMode;
        }

        /// <summary>
        /// Show dialog.
        /// </summary>
        /// <param name="callerback">callback</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // 呼び出し中なら何もしない.
            if (this.StartOpening())
            {
                return;
            }

            // ダイアログのモデルを生成.
            ColorReplacePropDefinitionModel propDefinitionModel = new ColorReplacePropDefinitionModel(this, this._isLocalDataMode);
            propDefinitionModel.IsEdit = this._isEdit;
            propDefinitionModel.SelectedItem = this._selectedItem;
            // The view is created only after a successful load; on failure the opening state is
            // reset with CancelOpening, so the dialog can be requested again.
            propDefinitionModel.Load((bool result) =>
            {
                if (result == true)
                {
                    ColorReplacePropDefinitionVM propDefinitionVm = new ColorReplacePropDefinitionVM(propDefinitionModel);
                    this.CreateDialogView(propDefinitionVm, "ColorReplacePropDefinitionView", callerback, false);
                }
                else
                {
                    // サーバ接続失敗.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");

                    // 呼び出し処理を終了する.
                    this.CancelOpening();
                }
            });
        }
        private const int WIDTH = 860;
        private const int HEIGHT = 360;
        /// <summary>
        /// selectedItem must be a ColorReplacementListItemModel or null; any other ItemModel throws
        /// on the cast. Null leaves no source entry, as in add mode.
        /// </summary>
        public ColorReplacePropDefinitionFactory(bool IsEdit, ItemModel selectedItem)
        {
            _isEdit = IsEdit;
            if (selectedItem != null)
            {
                _selectedItem = (ColorReplacementListItemModel)selectedItem;
            }
            if (!IsEdit)
            {
                Title = string.Format(Foundation.Resources.Messages.ApplicationStrings.colorReplacePropDefinition_title);
            }
            else
            {
                Title = string.Format(Foundation.Resources.Messages.ApplicationStrings.colorReplacePropDefinitionEdit_title);
            }
            Width = WIDTH;
            Height = HEIGHT;
        }

        /// <summary>
        /// Only calls StartOpening; no model or view is created on this path.
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
        }
    }
}
