/*
 * Opens the colour patch settings dialog through the base dialog factory. The factory holds a
 * resource set name, SYSTEM_DEFAULT unless SetJobPropRecSetName replaces it before showing. The
 * two-argument ShowDialog loads the model for that set asynchronously before creating the dialog.
 * Only a successful load builds the view model and attaches the close handler; a failed load calls
 * CancelOpening instead.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Portability.Controls;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class ColorPatchFactory : DialogFactory<ColorPatchModel, ColorPatchVM, ColorPatchFactoryView>
    {

        private string _strRecSetName = "SYSTEM_DEFAULT";

        public ColorPatchFactory()
        {
            Title = ApplicationStrings.ColorPatch_Setting_title;
            Buttons = DialogViewButtons.Cancel;
            Width = 900;
            Height = 600;
        }

        public ColorPatchFactory(bool isProp)
        {
            _strRecSetName = "SYSTEM_DEFAULT";

            Title = ApplicationStrings.ColorPatch_Setting_title;
            // A property-mode caller gets only Cancel, and other callers get Execute and Cancel;
            // the parameterless constructor gives the property-mode buttons.
            Buttons = (isProp) ? DialogViewButtons.Cancel : DialogViewButtons.Execute | DialogViewButtons.Cancel;
            Width = 900;
            Height = 600;
        }

        /// <summary>
        /// Must be called before ShowDialog(action, selectName) to take effect, since that call
        /// copies the name into the model at its start.
        /// </summary>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

        public override void ShowDialog()
        {
            if (StartOpening())
                return;

            // Init models / viewmodels / views
            ColorPatchModel model = new ColorPatchModel();
            ColorPatchVM vm = new ColorPatchVM(model, null);

            // Loaded - dialog
            CreateDialogView(vm, null);
        }


        public override void ShowDialog(Action<string, object> action)
        {
            ShowDialog(action, null);
        }

        public void ShowDialog(Action<string, object> action, string selectName)
        {
            if (StartOpening())
                return;

            ColorPatchModel model = new ColorPatchModel(this);
            model.SetModel(model.JobRecType);

            // Initialize
            model.JobRecSetName = _strRecSetName;

            // The dialog is created only inside the callback, so nothing appears until Load
            // reports; on false the opening is cancelled and no dialog is built.
            model.Load((result) =>
            {
                if (result)
                {
                    // Init view model
                    ColorPatchVM vm = new ColorPatchVM(model, selectName);

                    // Loaded - dialog
                    CreateDialogView(vm, action);

                    DialogView.Closed += new EventHandler(addDialog_Closed);
                }
                else
                {
                    CancelOpening();
                }
            });
        }

        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var eventArgs = new ServerEventArgs();
                eventArgs.ArgsAdd("result", DialogView.DialogResult == true);
                eventArgs.ArgsAdd("modified", true);
                // Removes the JobRecSetRefresh subscription of FactoryClosed; any error here is
                // logged at debug level and swallowed.
                ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", FactoryClosed); 

            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }


        }

        /// <summary>
        /// Factory closed
        /// </summary>
        /// <param name="e"></param>
        private void FactoryClosed(ServerEventArgs e)
        {
        }
    }
}
