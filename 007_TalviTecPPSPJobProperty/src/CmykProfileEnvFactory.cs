/*
 * Opens the CMYK profile environment dialog for a job. The factory keeps the job properties view
 * model and builds a CmykProfileEnvModel from it. It loads that model asynchronously, and only
 * when Load reports success does it wrap the model in a view model and create the dialog view with
 * the caller's callback.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty
{
    public class CmykProfileEnvFactory : DialogFactory<CmykProfileEnvModel,
        CmykProfileEnvViewModel, CmykProfileEnvView>
    {
        /// <summary>
        /// Passed, together with this factory, to each CmykProfileEnvModel that ShowDialog builds.
        /// </summary>
        private JobPropsViewModel _vm;

        public CmykProfileEnvFactory(JobPropsViewModel vm)
        {
            _vm = vm;
            Width = 580;
            Title = JobPropertyStrings.CmykProfileEnv_Title;
        }

        public override void ShowDialog(System.Action<string, object> callerback)
        {
            // When StartOpening returns true, no model is built, loaded or shown.
            if (StartOpening())
            {
                return;
            }

            var model = new CmykProfileEnvModel(_vm, this);
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new CmykProfileEnvViewModel(model);
                    base.CreateDialogView(vm, callerback);
                }
                else
                {
                    // On a failed load, the error is shown and logged, and CancelOpening is called
                    // instead of CreateDialogView, so no view is built.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    Logger.Error("CmykProfileEnvModel load failed.");
                    base.CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            StartOpening();
        }
    }
}
