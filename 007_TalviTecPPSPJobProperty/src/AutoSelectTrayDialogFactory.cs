/*
 * Opens the dialog for automatic tray selection, built on the job's property model. The
 * constructor takes the model from the view model and sets the dialog's title and OK/Cancel
 * buttons. The callback overload of ShowDialog wraps that model, together with this factory, in an
 * AutoSelectTrayModel, wraps that in the AutoSelectTray view model and passes it to
 * CreateDialogView. The overload without parameters always throws NotSupportedException.
 */
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.JobProperty
{
    public class AutoSelectTrayDialogFactory : DialogFactory<JobPropsBaseModel, ViewModels.AutoSelectTray, AutoSelectTrayDialogView>
    {
        private JobPropsBaseModel _model;

        /// <summary>
        /// create instance
        /// </summary>
        /// <param name="vm"></param>
        public AutoSelectTrayDialogFactory(JobPropsViewModel vm)
        {
            _model = vm.Model;
            Title = TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.AutoSelectTrayDialog_Title;
            Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
        }

        /// <summary>
        /// This logic is not exist
        /// </summary>
        public override void ShowDialog()
        {
            throw new System.NotSupportedException();
        }
        /// <summary>
        /// show dialog
        /// </summary>
        /// <param name="callerback"></param>
        public override void ShowDialog(System.Action<string, object> callerback)
        {
            // When StartOpening returns true, the method returns before any model, view model or
            // view is created.
            if (StartOpening())
            {
                return;
            }

            AutoSelectTrayModel model = new AutoSelectTrayModel(_model, this);
            ViewModels.AutoSelectTray viewModel = new ViewModels.AutoSelectTray(model);

            CreateDialogView(viewModel, callerback, false);
        }
    }
}
