/*
 * Opens the properties dialog of one RGB input profile. The selected item is kept from the
 * constructor. Each ShowDialog call builds a fresh model, hands it that item before loading, and
 * creates the view once the load succeeds. A failed load is logged and the opening cancelled, with
 * no message shown to the user.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// RGB 入力プロファイルのプロパティダイアログ　呼出元クラス
    /// </summary>
    public class RgbInputPropertiesFactory : DialogFactory<RgbInputPropertiesModel, RgbInputPropertiesVM, RgbInputPropertiesView>
    {
        private ProFileItemModel _selectedItem;

        public RgbInputPropertiesFactory(ProFileItemModel selectedItem)
        {
            _selectedItem = selectedItem;
            this.Title = ApplicationStrings.rgbInputProperties_title;
            // No width or height is set here.
            this.Buttons = (int)DialogViewButtons.OKCancel;
        }

        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, Object> callerback)
        {
            if (StartOpening())
            {
                return;
            }
            var model = new RgbInputPropertiesModel(this);
            // The item is set before Load starts, so it is already in place for the whole load.
            model.SelectedItem = _selectedItem;
            model.Load((result) =>
            {
                if (result)
                {
                    this.CreateDialogView(new RgbInputPropertiesVM(model), callerback);
                }
                else
                {
                    // result is always false in this branch.
                    Logger.Error("Get Rgb input properties failed by Other from {0}", result);
                    this.CancelOpening();
                }
            });
        }
    }
}
