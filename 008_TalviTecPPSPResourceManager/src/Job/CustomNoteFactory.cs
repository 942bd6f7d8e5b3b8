/*
 * Opens the custom note settings dialog. The parameterless ShowDialog builds a default model and
 * view model and shows them without a callback. The ShowDialog(action, selectName) overload first
 * configures a job-property model from the record set name and local-data flag set earlier through
 * the two SetJobProp methods, then loads it asynchronously. It creates the view only when loading
 * succeeds, and otherwise cancels the opening and shows a message. When the view closes,
 * addDialog_Closed reads the dialog result and removes the FactoryClosed handler from the
 * "JobRecSetRefresh" event.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Common.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class CustomNoteFactory :
       DialogFactory<CustomNoteModel, CustomNoteVM, CustomNoteFactoryView>
    {
        /// <summary>
        /// Read only by ShowDialog(action, selectName), so SetJobPropIsLocalDataMode must be called
        /// before that overload to take effect.
        /// </summary>
        private bool _IsLocalDataMode = false;
        private string _strRecSetName = "SYSTEM_DEFAULT";

        public CustomNoteFactory()
        {
            this.Title = ApplicationStrings.CustomNote_Setting_title;
            this.Buttons = (int)DialogViewButtons.OKCancel;
            this.Width = 900;
            this.Height = 600;
        }

        /// <summary>
        /// Differs from the parameterless constructor in its width, 950 instead of 900, and in
        /// setting the record set name back to "SYSTEM_DEFAULT".
        /// </summary>
        public CustomNoteFactory(bool isProp)
        {
            _strRecSetName = "SYSTEM_DEFAULT";
            this.Title = ApplicationStrings.CustomNote_Setting_title;
            // OK carries the choice back through CustomNoteModel.Apply in property mode too.
            this.Buttons = (int)DialogViewButtons.OKCancel;
            this.Width = 950;
            this.Height = 600;
        }

        /// <summary>
        /// The name is copied into the model's JobRecSetName on the next ShowDialog(action,
        /// selectName) call, not into a model that is already open.
        /// </summary>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            _IsLocalDataMode = bMode;
        }

        /// <summary>
        /// Show dialog.
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                // already being opened
                return;
            }

            var model = new CustomNoteModel();
            var vm = new CustomNoteVM(model, null);

            CreateDialogView(vm, (Action<string, object>)null);
        }

        /// <summary>
        /// Show the dialog with a callback action which is called after closed.
        /// </summary>
        /// <param name="action">An action called when closed.</param>
        public override void ShowDialog(Action<string, object> action)
        {
            ShowDialog(action, (string)null);
        }

        /// <summary>
        /// Show dialog.
        /// </summary>
        public void ShowDialog(Action<string, object> action, string selectName = null)
        {
            if (StartOpening())
            {
                // already being opened
                return;
            }

            // Local job properties are used only when local-data mode was requested and
            // ServiceLocator.Standalone is also true; either one false gives false.
            bool isLocalJobProperty = _IsLocalDataMode && ServiceLocator.Standalone;
            var model = new CustomNoteModel(this, isLocalJobProperty);
            model.IsJobProp = true;
            model.SetModel(model.JobRecType);
            model.JobRecSetName = _strRecSetName;
            // Load reports success or failure through the callback, and the view is built only
            // inside it, after the data has arrived.
            model.Load((result) =>
        {
               if (result)
               {
                   var vm = new CustomNoteVM(model, selectName);
                   var view = new CustomNoteFactoryView(vm);

                   // addDialog_Closed is attached to DialogView right after this call, so it runs
                   // for this dialog instance.
                   CreateDialogView(vm, view, action);
                   ((Portability.Controls.ChildWindow)DialogView).Closed += new EventHandler(addDialog_Closed);
               }
               else
               {
                   // On failure no view is created, so the opening begun by StartOpening above is
                   // cancelled here before the message is shown.
                   CancelOpening();
                   // Local-data mode reports a file-not-found warning, and any other mode reports
                   // a service call error.
                   if (model.IsLocalDataMode)
                   {
                       AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");
                   }
                   else
                   {
                       AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                   }
               }
           });
        }

        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs serverEventArgs = new ServerEventArgs(true);
                bool? dialogResult = ((Portability.Controls.ChildWindow)DialogView).DialogResult;
                // Stored as true only when DialogResult is true; false or null both give false.
                serverEventArgs.ArgsAdd<bool>("result", dialogResult.GetValueOrDefault() && dialogResult.HasValue);
                serverEventArgs.ArgsAdd<bool>("modified", true);
                ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", FactoryClosed);
            }
            catch (Exception ex)
            {
                Foundation.Logger.Debug(ex.StackTrace);
            }
        }

        private void FactoryClosed(ServerEventArgs e)
        {

        }
    }
}
