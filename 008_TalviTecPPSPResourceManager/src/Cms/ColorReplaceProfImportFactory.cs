/*
 * Opens the import dialog for color replacement profiles. The constructor fixes the size and the
 * title. ShowDialog loads ColorReplaceProfImportModel asynchronously before any view exists. On
 * success, a view model wraps the model and the view is created with the caller's callback. On
 * failure, a service call error message is shown and opening is cancelled.
 */
using System;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// カラー置換プロファイル取込ダイアログのファクトリ（結果は取り込んだ名前の List&lt;string&gt;）
    /// </summary>
    public class ColorReplaceProfImportFactory : DialogFactory<ColorReplaceProfImportModel, ColorReplaceProfImportVM, ColorReplaceProfImportView>
    {
        private const int WIDTH = 800;
        private const int HEIGHT = 700;

        public ColorReplaceProfImportFactory()
        {
            this.Width = WIDTH;
            this.Height = HEIGHT;
            this.Title = ApplicationStrings.colorReplaceProfImport_tilte;
        }

        public override void ShowDialog(Action<string, object> calleback)
        {
            // A true result from StartOpening ends the call before the model is created.
            if (this.StartOpening())
            {
                return;
            }
            ColorReplaceProfImportModel model = new ColorReplaceProfImportModel(this);
            model.Load(result =>
            {
                if (result)
                {
                    ColorReplaceProfImportVM viewModel = new ColorReplaceProfImportVM(model);
                    this.CreateDialogView(viewModel, calleback, false, null);
                }
                else
                {
                    // The error message is shown before CancelOpening, so the user sees why no
                    // dialog appeared.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }
    }
}
