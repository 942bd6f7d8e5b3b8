/*
 * Opens the imposition start-up setting dialog. The constructor sizes, titles and sets the buttons
 * of the dialog according to whether the display-mode section is shown. ShowDialog then loads a
 * model and builds the view model and view inside the load callback. The constructor's flag is
 * kept so that callback can show or collapse that section.
 */
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class ImpositionStartUpSettingFactory : DialogFactory<ImpositionStartUpSettingModel, ImpositionStartUpSettingVM, ImpositionStartUpSettingView>
    {
        const int START_UP_SETTING_DIALOG_WIDTH=320;
        const int START_UP_SETTING_DIALOG_HEIGHT=280;
        const int START_UP_SETTING_DIALOG_HIDE_DISPLAYMODE_HEIGHT=190;
        const int START_UP_SETTING_DIALOG_SHOWPAGE_ITEM_HEIGHT=35;
        private bool _showDisplayMode = true;
        public ImpositionStartUpSettingFactory(bool showDisplayMode = true)
        {
            _showDisplayMode = showDisplayMode;
            // With the section shown the height is 35 + 280 = 315; with it hidden, 35 + 190 = 225.
            this.Height = START_UP_SETTING_DIALOG_SHOWPAGE_ITEM_HEIGHT + (showDisplayMode ? START_UP_SETTING_DIALOG_HEIGHT:START_UP_SETTING_DIALOG_HIDE_DISPLAYMODE_HEIGHT);
            this.Width = 320;
            this.Title = ApplicationStrings.Imposition_Setting_lbl;
            this.Buttons = Commands.HELP | Commands.FINISH | Commands.CANCEL;
        }
        public override void ShowDialog()
        {
            this.ShowDialog(new ImpositionStartUpSettingModel());
        }


        public void ShowDialog(ImpositionStartUpSettingModel model)
        {
            // When StartOpening returns true the call ends here and no model is loaded.
            if (StartOpening())
                return;
            if (model == null)
            {
                model = new ImpositionStartUpSettingModel();
            }

            // The view model and view are created only after Load reports back, so the dialog
            // opens on a loaded model.
            model.Load(res => {
                ImpositionStartUpSettingVM vm = new ImpositionStartUpSettingVM(model);
                vm.DisplayModeVisiblity= _showDisplayMode?Visibility.Visible:Visibility.Collapsed;
                CreateDialogView(vm);
                });
        }

    }
}
