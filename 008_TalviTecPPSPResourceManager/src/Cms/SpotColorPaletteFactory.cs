/*
 * Opens the spot-colour palette dialog. The factory records the selected list item and loads a new
 * model for it, and it builds the view model and view only when loading succeeds. When loading
 * fails, it reports a service error and cancels the opening.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class SpotColorPaletteFactory : DialogFactory<SpotColorPaletteModel, ViewModels.SpotColorPaletteVM, SpotColorPaletteView>
    {
        private SpotColorListItemModel _selectedItem;
        public SpotColorPaletteFactory(ItemModel selectedItem)
            : base()
        {
            base.Title = ApplicationStrings.spotColorPalette_title;

            if (selectedItem != null)
            {
                // The item is cast directly, so any other ItemModel type throws here; a null item
                // leaves the field null.
                _selectedItem = (SpotColorListItemModel)selectedItem;
            }

            this.Width      = 700;
            this.Height     = 560;
            this.Buttons    = (int)(DialogViewButtons.OK | DialogViewButtons.Close);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, nothing more is done.
            if (this.StartOpening()) return;

            // A new model is built for each opening and given the stored item before it loads.
            var model = new SpotColorPaletteModel(this);

            model.SelectedItem = _selectedItem;

            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new ViewModels.SpotColorPaletteVM(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (this.StartOpening()) return;
        }
    }
}
