/*
 * Opens the bypass tray dialog for a job. The constructor keeps the job model from the view model
 * and sets the title and the OK, Cancel and Help buttons. ShowDialog wraps that model in a
 * BypassTrayModel, then in a BypassTray view model, and creates the view with the caller's
 * callback.
 */
using System;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.JobProperty
{
    /// <summary>
    /// class BypassTrayDialogFactory
    /// </summary>
    public class BypassTrayDialogFactory : DialogFactory<JobPropsBaseModel, ViewModels.BypassTray, BypassTrayDialogView>
    {
        /// <summary> job property model</summary>
        private JobPropsBaseModel _model = null;
        /// <summary>Initializes a new instance of the BypassTrayDialogFactory class.</summary>
        /// <param name="vm">The view model.</param>
        public BypassTrayDialogFactory(JobPropsViewModel vm)
        {
            _model = vm.Model;
            Title = JobPropertyStrings.BypassTrayDialog_Title;
            Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Help);
        }


        /// <summary>
        /// コールバックなしでのダイアログ表示はサポートされません。
        /// </summary>
        public override void ShowDialog()
        {
            throw new System.NotSupportedException();
        }

        /// <summary>Shows the dialog.</summary>
        public override void ShowDialog(Action<string, Object> callerback)
        {
            // Returns without building anything when StartOpening reports true.
            if (StartOpening())
            {
                return;
            }
            // Built synchronously on every call, with no load step or error path.
            BypassTrayModel m = new BypassTrayModel(_model, this);
            ViewModels.BypassTray vm = new ViewModels.BypassTray(m);
            CreateDialogView(vm, callerback);

        }
    }
}
