/*
 * Opens the spot colour chart print dialog, 800 by 600 with OK and Cancel. ShowDialog creates a
 * new SpotColorChartModel on each call, without passing the factory to it, and loads it before
 * making the view model and view. A true result from StartOpening ends the call first. A failed
 * load shows serviceCall_error and cancels the opening.
 */
using System;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 特色チャート印刷ダイアログのファクトリ（OK でチャートを印刷する：SpotColorChartModel.Apply）
    /// </summary>
    public class SpotColorChartFactory : DialogFactory<SpotColorChartModel, SpotColorChartVM, SpotColorPalettePrintView>
    {
        public SpotColorChartFactory()
        {
            this.Title = ApplicationStrings.spotColorChart_title;
            this.Width = 800;
            this.Height = 600;
            this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }
            var model = new SpotColorChartModel();
            model.Load(result =>
            {
                if (result)
                {
                    this.CreateDialogView(new SpotColorChartVM(model), callerback);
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
