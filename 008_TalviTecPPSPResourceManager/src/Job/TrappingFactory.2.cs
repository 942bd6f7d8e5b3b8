/*
 * Opens the trapping settings dialog. The full path creates a TrappingModel tied to this factory,
 * points it at a resource set and loads it. Only after a successful load does it build the view
 * model and dialog; a failed load cancels the opening. The set name is SYSTEM_DEFAULT unless
 * SetJobPropRecSetName is called first. When the dialog closes, the FactoryClosed handler is
 * removed from JobRecSetRefresh.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// トラッピング設定画面
    /// </summary>
    public class TrappingFactory : DialogFactory<TrappingModel, TrappingVM, TrappingFactoryView>
    {
        private string _strRecSetName = "SYSTEM_DEFAULT";
        public TrappingFactory()
            : this(false)
        {
        }

        public TrappingFactory(Boolean isProp)
        {
            Title = ApplicationStrings.trappingSetting_title;
            // A property-mode dialog shows only OK; otherwise it shows Reset and OK.
            Buttons = (isProp ? DialogButtons.OK : (DialogButtons.Reset | DialogButtons.OK));
            Width = 900;
            Height = 600;
        }

        public override void ShowDialog()
        {
            // When StartOpening returns true, nothing is opened. This overload neither loads the
            // model nor preselects an item.
            if (StartOpening()) return;

            TrappingModel model = new TrappingModel();
            TrappingVM vm = new TrappingVM(model);
            this.CreateDialogView(vm);
        }

        public override void ShowDialog(Action<string, object> action)
        {
            ShowDialog(action, null);
        }

        public void ShowDialog(Action<string, object> action, string selectName)
        {
            if (StartOpening()) return;

            TrappingModel model = new TrappingModel(this);
            model.SetModel(model.JobRecType);
            // Uses the name stored by SetJobPropRecSetName, so that call must come before this one
            // to take effect.
            model.JobRecSetName = this._strRecSetName;

            model.Load(result =>
            {
                if (result)
                {
                    TrappingVM vm = new TrappingVM(model, selectName);
                    this.CreateDialogView(vm, action);
                    // The Closed handler is attached only after a successful load.
                    this.DialogView.Closed += new EventHandler(addDialog_Closed);
                }
                else
                {
                    CancelOpening();
                }
            });
        }

        public void SetJobPropRecSetName(string strRecSetName)
        {
            this._strRecSetName = strRecSetName;
        }

        void addDialog_Closed(object sender, EventArgs e)
        {
            // Any exception while handling the close is only written to the debug log as a stack
            // trace.
            try
            {
                ServerEventArgs eventArgs = new ServerEventArgs(true);
                eventArgs.ArgsAdd("result", DialogView.DialogResult == true);
                eventArgs.ArgsAdd("modified", true);
                ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", FactoryClosed);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

        /// <summary>
        /// ダイアログを閉じた後の処理。
        /// </summary>
        void FactoryClosed(ServerEventArgs e)
        {
        }

    }
}
