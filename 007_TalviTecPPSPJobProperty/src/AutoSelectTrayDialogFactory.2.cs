/*
 * Builds the automatic tray selection dialog from a job-properties view model. The constructor
 * keeps the view model's Model and sets the title and button value. Only the callback overload of
 * ShowDialog opens anything: it wraps that model in an AutoSelectTrayModel and an AutoSelectTray
 * view model, then hands both to CreateDialogView.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.Helpers;
using System;
using System.Windows;

namespace TalviTec.PPSP.JobProperty
{
    public class AutoSelectTrayDialogFactory : DialogFactory<JobPropsBaseModel, AutoSelectTray, AutoSelectTrayDialogView>
    {
        JobPropsBaseModel _model;

        public AutoSelectTrayDialogFactory(JobPropsViewModel vm)
        {
            this._model = vm.Model;

            this.Title = JobPropertyStrings.AutoSelectTrayDialog_Title;
            this.Buttons = 9;
        }

        public override void ShowDialog()
        {
            throw new NotSupportedException();
        }

        public override void ShowDialog(Action<string,object> callerback)
        {
            // When StartOpening returns true, no model or view is created and the callback is
            // never passed on.
            if (base.StartOpening())
            {
                return;
            }

            AutoSelectTrayModel model = new AutoSelectTrayModel(_model, this);
            AutoSelectTray viewModel = new AutoSelectTray(model);
            this.CreateDialogView(viewModel, callerback, false);
        }
    }
}
