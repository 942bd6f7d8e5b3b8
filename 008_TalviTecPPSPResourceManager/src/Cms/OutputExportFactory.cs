/*
 * Opens the export dialog for output profiles in an 800 by 600 window with OK and Cancel. The
 * model is built once in the constructor from the given profile items and iotId, and every
 * ShowDialog call reuses it. Each call loads the model and, on success, wraps it in a new view
 * model and creates the view; on failure it shows serviceCall_error and cancels the opening. A
 * true result from StartOpening ends the call before any load.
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
    /// 出力プロファイル書き出し画面のファクトリ
    /// </summary>
    public class OutputExportFactory : DialogFactory<OutputExportModel, OutputExportVM, OutputExportView>
    {
        private readonly OutputExportModel _model;

        public OutputExportFactory(System.Collections.Generic.List<ProFileItemModel> items, uint iotId)
        {
            this.Title = ApplicationStrings.outputProfile_export_tilte;
            this.Width = 800;
            this.Height = 600;
            this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            this._model = new OutputExportModel(this, items, iotId);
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
                    this.CreateDialogView(new OutputExportVM(this._model), callerback);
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
