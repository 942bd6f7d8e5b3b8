/*
 * Opens the note settings dialog. A NoteModel is built, given the record-set name held by the
 * factory, and loaded asynchronously. Only after a successful load is it wrapped in a NoteVM and
 * shown through the base CreateDialogView. StartOpening guards the asynchronous load, and a failed
 * load calls CancelOpening. The record-set name defaults to SYSTEM_DEFAULT and is read only when a
 * dialog is built, so SetJobPropRecSetName must come before ShowDialog.
 */
using System;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Windows.Controls;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Portability.Controls;
using System.Windows;
using Telerik.Windows.Controls.Navigation;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// NOTE
    /// </summary>
    public class NoteFactory : DialogFactory<NoteModel, NoteVM, NoteFactoryView>
    {
        /// <summary>
        /// Record-set name copied into the model on each guarded ShowDialog. It stays
        /// SYSTEM_DEFAULT until SetJobPropRecSetName replaces it.
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";

        /// <summary>
        /// NOTE
        /// </summary>
        public NoteFactory() : base()
        {
            this.Title = ApplicationStrings.Note_Setting_title;
            this.Buttons = DialogViewButtons.Close;
            this.Width = 900;
            this.Height = 600;
        }

        /// <summary>
        /// NOTE
        /// </summary>
        public NoteFactory(bool isProp)
            : base()
        {
            _strRecSetName = "SYSTEM_DEFAULT";
            this.Title = ApplicationStrings.Note_Setting_title;
            // With isProp the dialog offers Ok and Cancel, so DialogResult can carry a choice.
            // Otherwise it offers only Close, like the parameterless constructor.
            this.Buttons = isProp ? DialogViewButtons.Ok | DialogViewButtons.Cancel : DialogViewButtons.Close;
            this.Width = 900;
            this.Height = 600;
        }

        /// <summary>
        /// Affects only dialogs built after this call, because the name is copied into the model
        /// inside ShowDialog.
        /// </summary>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

        /// <summary>
        /// NOTE
        /// </summary>
        public override void ShowDialog()
        {
            // This overload shows a dialog over a new, unloaded model, with no callback and
            // without the StartOpening guard.
            NoteModel model = new NoteModel();
            NoteVM vm = new NoteVM(model);

            this.CreateDialogView(vm, null, false,null);
        }

        

        /// <summary>
        /// NOTE
        /// </summary>
        public override void ShowDialog(Action<string, object> action)
        {
            ShowDialog(action, null);
        }

        /// <summary>
        /// NOTE
        /// </summary>
        public void ShowDialog(Action<string, object> action, string selectName = null)
        {
            // A true result means an opening is already under way, so nothing is built.
            if (StartOpening())
            {
                return;
            }

            NoteModel model = new NoteModel(this);
            model.SetModel(model.JobRecType);
            model.JobRecSetName = _strRecSetName;
            // The view is created inside the load callback, so the dialog appears only after the
            // model reports success. A failed load calls CancelOpening.
            model.Load((result) =>
            {
                if (result)
                {
                    NoteVM vm = new NoteVM(model, selectName);

                    this.CreateDialogView(vm, action,false, null);
                    // Subscribing right after CreateDialogView attaches the handler to the view
                    // just built for this call.
                    this.DialogView.Closed += new EventHandler(addDialog_Closed);                  

                }
                else
                {
                    this.CancelOpening();
                }
            });

        }

        /// <summary>
        /// NOTE
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var args = new ServerEventArgs(true);
                // A null DialogResult is treated as false rather than cast.
                args.ArgsAdd("result", this.DialogView.DialogResult != null && (bool)this.DialogView.DialogResult);
                args.ArgsAdd("modified", true);
                ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", FactoryClosed);
            }
            catch (Exception p)
            {
                // Any exception in the close handler is logged at debug level and swallowed.
                Logger.Debug(p.StackTrace);
            }

        }
        private void FactoryClosed(ServerEventArgs e)
        {
            
        }
    }
}
