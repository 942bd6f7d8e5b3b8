using System;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Job attribute setting NoteFactory class.
    /// </summary>
    public class NoteFactory : DialogFactory<NoteModel, NoteVM, NoteFactoryView>
    {
        bool _IsLocalDataMode = false;
        string _strRecSetName = "SYSTEM_DEFAULT";

        /// <summary>
        /// Initializes a new instance of the <see cref="NoteFactory"/> class.
        /// </summary>
        public NoteFactory()
            : base()
		{
            this.Title = ApplicationStrings.Note_Setting_title;
            this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);

            this.Width = 900d;
            this.Height = 600d;
		}

        /// <summary>Constructor with JobProp flag.</summary>
        /// <param name="isProp">show button flag.</param>
        public NoteFactory(bool isProp)
            : base()
        {
            _strRecSetName = "SYSTEM_DEFAULT";
            this.Title = ApplicationStrings.Note_Setting_title;
            // With isProp the dialog offers OK and Cancel, so OK can hand the choice back.
            this.Buttons = (int)(isProp ? DialogViewButtons.OK | DialogViewButtons.Cancel : DialogViewButtons.Close);

            this.Width = 900d;
            this.Height = 600d;
        }

        /// <summary>
        /// set record name.
        /// </summary>
        /// <param name="strRecSetName">record set name.</param>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

        /// <summary>
        /// set local data mode.
        /// </summary>
        /// <param name="bMode">local data mode.</param>
        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            _IsLocalDataMode = bMode;
        }

        /// <summary>
        /// ShowDialog
        /// </summary>
        public override void ShowDialog()
		{
	        NoteModel model = new NoteModel();
			NoteVM viewmodel = new NoteVM(model, null);
            base.CreateDialogView(viewmodel);
		}
        
        /// <summary>
        /// ShowDialog
        /// </summary>
        /// <param name="action">Asynchronous task</param>
        public override void ShowDialog(Action<string, object> action)
		{
            ShowDialog(action, null);
        }

        /// <summary>
        /// ShowDialog
        /// </summary>
        /// <param name="action">Asynchronous task</param>
        /// <param name="selectName">selected content.</param>
        public void ShowDialog(Action<string, object> action, string selectName = null)
		{
            // A true result means an opening is already in progress, so a second call does nothing
            // until that opening finishes or is cancelled.
            if (StartOpening())
            {
                return;
            }

            // Local files are used only when running standalone and local data mode was set;
            // otherwise data comes from the server.
            bool localData = ServiceLocator.Standalone && _IsLocalDataMode;

            NoteModel model = new NoteModel(this, localData);
            model.IsJobProp = true;
            model.SetModel(model.JobRecType);
            model.JobRecSetName = _strRecSetName;
            model.JobPropResourceSet = _strRecSetName;
			// The dialog is created only inside the load callback, after the model has its data.
			model.Load(delegate(bool result)
			{
				if (result)
				{
                    NoteVM VM = new NoteVM(model, selectName);
					NoteFactoryView view = new NoteFactoryView(VM);
					CreateDialogView(VM, view, action);

                    // The handler is attached after CreateDialogView, because DialogView is only
                    // available once the view exists.
                    this.DialogView.Closed += new EventHandler(this.addDialog_Closed);	
				}
                else
                {
                    // On a failed load the opening state is released before the message, so a
                    // later call can try again.
                    CancelOpening();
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
        
        /// <summary>
        /// Called when the note dialog closes; any exception is logged at debug level and not
        /// rethrown.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs args = new ServerEventArgs(true);

                bool? result = this.DialogView.DialogResult;
                // A DialogResult of null counts as false, so only an explicit OK gives a true
                // result.
                args.ArgsAdd("result", result.HasValue && result.Value == true);
                args.ArgsAdd("modified", true);

                ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", FactoryClosed);
            }
            catch (Exception ex)
            {
			    Logger.Debug(ex.StackTrace);
            }
        }

       private void FactoryClosed(ServerEventArgs e)
        {
        }
	}
}
