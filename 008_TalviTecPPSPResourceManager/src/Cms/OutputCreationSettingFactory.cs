/*
 * Opens the dialog for the settings used to create an output profile. The constructor fixes a 664
 * by 488 window with OK and Cancel, and builds the model from iotId, rgbType, clutGridType and
 * printerFileStr. ShowDialog stops when StartOpening returns true. Otherwise the model loads
 * first: a successful load creates the view model and view, and a failed one shows
 * serviceCall_error and cancels the opening.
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
    /// 出力プロファイル作成：作成設定画面のファクトリ（OK で設定値の PropDict を返す）
    /// </summary>
    public class OutputCreationSettingFactory : DialogFactory<OutputCreationSettingModel, OutputCreationSettingVM, OutputCreationSettingView>
    {
        private readonly OutputCreationSettingModel _model;

        public OutputCreationSettingFactory(uint iotId, uint rgbType, uint clutGridType, string printerFileStr)
        {
            this.Title = ApplicationStrings.outputProfile_creationSettings_title;
            this.Width = 664;
            this.Height = 488;
            this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            this._model = new OutputCreationSettingModel(this, iotId, rgbType, clutGridType, printerFileStr);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }
            // The view is built inside the callback, so nothing is shown until the load has
            // finished.
            this._model.Load(result =>
            {
                if (result)
                {
                    this.CreateDialogView(new OutputCreationSettingVM(this._model), callerback);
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
