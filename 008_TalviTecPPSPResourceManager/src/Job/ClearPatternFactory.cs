/*
 * Opens the clear pattern settings dialog with only an OK button, sized 900 by 600. ShowDialog
 * loads the model asynchronously first; only a successful load creates the view model and the
 * dialog, while a failed load shows a service call error and opens nothing.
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
    /// クリアパターンダイアログ　呼出元クラス
    /// </summary>
    public class ClearPatternFactory : DialogFactory<ClearPatternModel, ClearPatternVM, ClearPatternView>
    {
        public ClearPatternFactory()
        {
            Title = ApplicationStrings.ClearPattern_Setting_title;
            Buttons = (int)DialogViewButtons.OK;
            Width = 900;
            Height = 600;
        }

        public override void ShowDialog()
        {
            // The model receives this factory itself as its constructor argument.
            ClearPatternModel model = new ClearPatternModel(this);
            model.Load(result =>
            {
                if (result)
                {
                    ClearPatternVM vm = new ClearPatternVM(model);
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
