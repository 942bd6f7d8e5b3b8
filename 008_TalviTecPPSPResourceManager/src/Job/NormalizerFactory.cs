/*
 * Opens the document normalizer settings dialog, which has only an OK button. ShowDialog loads a
 * NormalizerModel first and builds the view model and dialog only when the load succeeds. On
 * failure it shows the serviceCall_error message and opens nothing.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// ドキュメント前処理ダイアログ　呼出元クラス
    /// </summary>
    public class NormalizerFactory : DialogFactory<NormalizerModel, NormalizerVM, NormalizerView>
    {
        public NormalizerFactory()
        {
            Title = ApplicationStrings.normalizerSetting_title;
            Buttons = (int)DialogViewButtons.OK;
            Width = 900;
            Height = 600;
        }

        public override void ShowDialog()
        {
            NormalizerModel model = new NormalizerModel();
            // The dialog is created inside the callback, after loading ends.
            model.Load(result =>
            {
                if (result)
                {
                    NormalizerVM vm = new NormalizerVM(model);
                    this.CreateDialogView(vm);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }

    }
}
