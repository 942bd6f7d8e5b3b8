/*
 * Opens the RGB input profile import dialog, 800 by 700 with OK and Cancel. It takes no arguments:
 * the constructor builds the model with only this factory, and every ShowDialog call reuses that
 * model. ShowDialog ends early when StartOpening returns true. Otherwise it loads the model and
 * either creates the view model and view or, if the load fails, shows serviceCall_error and
 * cancels the opening.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// RGB 入力プロファイル取込画面のファクトリ（結果は取り込んだ名前の List&lt;string&gt;）
    /// </summary>
    public class RgbInputProfImportFactory : DialogFactory<RgbInputProfImportModel, RgbInputProfImportVM, RgbInputProfImportView>
    {
        private readonly RgbInputProfImportModel _model;

        public RgbInputProfImportFactory()
        {
            this.Title = ApplicationStrings.rgbInputProfImport_tilte;
            this.Width = 800;
            this.Height = 700;
            this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            this._model = new RgbInputProfImportModel(this);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }
            this._model.Load(result =>
            {
                if (result)
                {
                    this.CreateDialogView(new RgbInputProfImportVM(this._model), callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }
    }
}
