/*
 * Opens the layout properties dialog on the ImpositionEditorModel given at construction. The
 * constructor fixes a 420 by 360 dialog with OK and Cancel buttons. Showing it first calls
 * StartOpening, then writes a resource name and an empty comment into the model, then asks the
 * model for the resource set list. The parameterless form uses a yyMMdd-HHmmss timestamp as the
 * name. A view model on the same model is built and the dialog view created only when that request
 * reports success; on failure the opening is cancelled and an error is shown.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
    using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
    using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;

    /// <summary>レイアウトプロパティオープン用ファクトリ</summary>
    public class LayoutPropsConfigFactory : DialogFactory<ImpositionEditorModel, LayoutPropsConfigVM, LayoutPropsConfigView>
    {
        #region constant members

        /// <summary>配置編集ダイヤログ用の既定の表示幅</summary>
        private const double LAYOUT_PROP_CONFIG_DIALOG_WIDTH = 420;

        /// <summary>配置編集ダイヤログ用の既定の表示高さ</summary>
        private const double LAYOUT_PROP_CONFIG_DIALOG_HEIGHT = 360;

        #endregion

        #region private field
        /// <summary>レイアウトプロパティ単票画面の編集モデル</summary>
        private readonly ImpositionEditorModel _model;
        #endregion

        /// <summary>コンストラクタ</summary>
        /// <param name="model">面付け編集モデル</param>
        public LayoutPropsConfigFactory(ImpositionEditorModel model)
        {
            this._model = model;

            this.Width = LAYOUT_PROP_CONFIG_DIALOG_WIDTH;
            this.Height = LAYOUT_PROP_CONFIG_DIALOG_HEIGHT;
            this.Title = ApplicationStrings.Imposition_SaveNew_lbl;
            this.Buttons = (int)DialogViewButtons.OKCancel;
        }

        #region public methods
        /// <summary>レイアウトプロパティ単票画面ダイヤログの表示</summary>
        public override void ShowDialog()
        {
            // ダイアログ表示
            this.ShowDialog(System.DateTime.Now.ToString("yyMMdd-HHmmss"));
        }

        /// <summary>レイアウトプロパティ単票画面ダイヤログの表示</summary>
        /// <param name="resourceName">リソース名</param>
        public void ShowDialog(string resourceName)
        {
            // When StartOpening returns true, the method stops before the model is touched or any
            // request is made.
            if (this.StartOpening())
            {
                return;
            }

            // The name and comment go into the shared model before the list request, so the view
            // model built in the callback starts from them.
            this._model.ResourceName = resourceName;
            this._model.Comment = "";

            this._model.GetResourceSetList((result) =>
                {
                    if (!result)
                    {
                        // This is the path where no dialog view is created, so the opening begun
                        // by StartOpening is cancelled here.
                        this.CancelOpening();
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        return;
                    }

                    // The view model wraps the same _model instance that holds the name and
                    // comment set above.
                    var vm = new LayoutPropsConfigVM(this._model);

                    this.CreateDialogView(vm);
                }
            );
        }
        #endregion
    }
}
