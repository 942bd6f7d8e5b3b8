/*
 * Opens the environment settings dialog at a fixed 400 by 320 size, with its title set in the
 * constructor. ShowDialog makes a new model and starts its asynchronous load. Only the load's
 * success callback wraps that model in a view model and creates the view. On failure it calls
 * CancelOpening and shows an error message.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class EnvironmentSettingFactory : DialogFactory<EnvironmentSettingModel, EnvironmentSettingVM, EnvironmentSettingView>
    {
        private const int WIDTH = 400;
        private const int HEIGTH = 320;
        public EnvironmentSettingFactory()
        {
            Title = ApplicationStrings.EnvironmentSettingView_Title;
            Width = WIDTH;
            Height = HEIGTH;
            Buttons = 9;
        }

        public override void ShowDialog(Action<string, object> callback)
        {
            // A true result ends the call before any model is made, so the callback is never
            // invoked.
            if (StartOpening())
            {
                return;
            }

            var model = new EnvironmentSettingModel(this);
            model.Load(
                result =>
                {
                    if (result)
                    {
                        var viewModel = new EnvironmentSettingVM(model);
                        CreateDialogView(viewModel, callback);
                    }
                    else
                    {
                        // Error.
                        // 失敗の場合エラーメッセージを表示します。
                        CancelOpening();
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                });
        }
    }
}
