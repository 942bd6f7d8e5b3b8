/*
 * Opens the spot color preferences dialog: ShowDialog skips the request if StartOpening reports an
 * opening already under way, otherwise loads a new model asynchronously and, in the Load callback,
 * either builds the view model and view through CreateDialogView or shows an error and cancels the
 * opening.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class SpotColorPreferencesFactory : DialogFactory<SpotColorPreferencesModel, SpotColorPreferencesVM, SpotColorPreferencesView>
    {
        public SpotColorPreferencesFactory()
        {
            this.Title = ApplicationStrings.spotColorPreferences_title;
            this.Buttons = 9;
            this.Width = 500.0;
            this.Height = 250.0;
        }

        /// <summary>
        /// Dialog Show
        /// </summary>
        /// <param name="callerback">Callback</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // Early stop if dialog is opening.
            if (StartOpening()) return;

            // Create dialog.
            SpotColorPreferencesModel model = new SpotColorPreferencesModel(this);
            
            // The dialog is built only inside this callback, after Load reports its outcome;
            // nothing is shown before then.
            model.Load((bool result) =>
                {
                    if (result)
                    {
                        var vm = new SpotColorPreferencesVM(model);
                        base.CreateDialogView(vm, callerback, false, null);
                    }
                    else
                    {
                        // On failure no view is created, so CancelOpening ends the opening begun
                        // by StartOpening.
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        CancelOpening();
                    }
                });
        }
    }
}
