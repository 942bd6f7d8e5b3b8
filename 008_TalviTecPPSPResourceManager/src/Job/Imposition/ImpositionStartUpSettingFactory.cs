/*
 * Builds the imposition start-up setting dialog. The constructor fixes size, title and buttons,
 * and uses a shorter height when the display-mode section is hidden. ShowDialog loads a new
 * settings model each time. Once loading calls back, it builds the view model, sets the section's
 * visibility from the same flag and creates the dialog view.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class ImpositionStartUpSettingFactory : DialogFactory<ImpositionStartUpSettingModel, ImpositionStartUpSettingVM, ImpositionStartUpSettingView>
    {
        private bool _showDisplayMode = true;
        private const int START_UP_SETTING_DIALOG_WIDTH = 320;
        private const int START_UP_SETTING_DIALOG_HEIGHT = 280;
        /// <summary>
        /// Hiding the display-mode section reduces the height from 280 to 190, which is 90 less.
        /// </summary>
        private const int START_UP_SETTING_DIALOG_HIDE_DISPLAYMODE_HEIGHT = 190;

        /// <summary>
        /// if showDisplayMode is true ,show the Display mode
        /// if showDisplayMode is false , not show the Display mode
        /// </summary>
        /// <param name="showDisplayMode"></param>
        public ImpositionStartUpSettingFactory(bool showDisplayMode = true)
        {
            _showDisplayMode = showDisplayMode;
            // The height is fixed here, so it must match the visibility set later in ShowDialog
            // from the same flag.
            Height = _showDisplayMode ? START_UP_SETTING_DIALOG_HEIGHT : START_UP_SETTING_DIALOG_HIDE_DISPLAYMODE_HEIGHT;
            Width = START_UP_SETTING_DIALOG_WIDTH;
            Title = ApplicationStrings.Imposition_Setting_lbl;
            Buttons = (int)DialogViewButtons.None;
        }

        public override void ShowDialog()
        {
            if (StartOpening())
                return;
            var model = new ImpositionStartUpSettingModel();
            // The result flag is not read: the dialog is created once Load calls back, whatever
            // the outcome.
            model.Load((result) =>
            {
                var vm = new ImpositionStartUpSettingVM(model);
                // Collapsed takes no layout space, which matches the reduced height chosen in the
                // constructor.
                vm.DisplayModeVisiblity = _showDisplayMode ? Visibility.Visible : Visibility.Collapsed;

                CreateDialogView(vm);
            });
        }
        const int START_UP_SETTING_DIALOG_SHOWPAGE_ITEM_HEIGHT=35;


        public void ShowDialog(ImpositionStartUpSettingModel model)
        {
            // If StartOpening returns true, this call returns without loading a model or creating
            // a view.
            if (StartOpening())
                return;
            // A null model is replaced with a fresh default one, so callers may pass null.
            if (model == null)
            {
                model = new ImpositionStartUpSettingModel();
            }

            // The view model and view are created only in the Load callback, so the dialog appears
            // after the model has finished loading.
            model.Load(res => {
                ImpositionStartUpSettingVM vm = new ImpositionStartUpSettingVM(model);
                // The display mode row follows the flag given to the constructor, which also set
                // the dialog height to match.
                vm.DisplayModeVisiblity= _showDisplayMode?Visibility.Visible:Visibility.Collapsed;
                CreateDialogView(vm);
                });
        }
    }
}
