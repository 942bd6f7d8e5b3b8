/*
 * Opens the resource selection dialog for one editor model and one RscEditMode, at 1000 by 600
 * with only a Close button. ShowDialog first calls StartOpening, then loads the resource set list
 * through the model asynchronously. The view model and dialog view are created only inside that
 * callback once loading succeeds; a failed load shows an error message and calls CancelOpening
 * instead.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// leafData選択ダイアログファクトリー
    /// </summary>
    public class ResourceSelectFactory : DialogFactory<ImpositionEditorModel, ResourceSelectVM, ResourceSelectView>
    {
        /// <summary>
        /// ダイアログのサイズ
        /// </summary>
        private const double RESOURCE_SELECT_DIALOG_WIDTH = 1000;
        private const double RESOURCE_SELECT_DIALOG_HEIGHT = 600;
        private readonly ImpositionEditorModel _lpModel;

        /// <summary>
        /// リソースを選択する場合のパターン
        /// </summary>
        public RscEditMode Mode { get; private set; }

        /// <summary>
        /// 初期化.
        /// </summary>
        /// <param name="mode">RscEditMode</param>
        public ResourceSelectFactory(ImpositionEditorModel lpModel, RscEditMode mode)
        {
            _lpModel = lpModel;
            Mode = mode;

            // ダイアログのサイズ、タイトルをセット
            this.Width = RESOURCE_SELECT_DIALOG_WIDTH;
            this.Height = RESOURCE_SELECT_DIALOG_HEIGHT;
            this.Title = ApplicationStrings.impositionManager_title;
            this.Buttons = ButtonFlags.Close;
        }

        /// <summary>
        /// ダイアログ表示.
        /// </summary>
        public override void ShowDialog()
        {
            // A true result from StartOpening ends the call here, before any service request is
            // made.
            if (StartOpening()) { return; }

            // リソースセットリスト名取得
            _lpModel.GetResourceSetList((result) => {

                if (!result)
                {
                    AsyncMessage.ShowErrorMessage((sender, e) => {
                    }, "serviceCall_error");

                    // CancelOpening runs right after the message is requested, not from its empty
                    // callback, and pairs with the StartOpening call above on this failure path.
                    CancelOpening();
                    return;
                }

                // The view model receives the same Mode the factory was constructed with.
                var vm = new ResourceSelectVM(_lpModel, this.Mode);
                this.CreateDialogView(vm);
            });
        }
    }
}
