using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using System;
using System.Windows;
using TalviTec.PPSP.Framework.Views;



namespace TalviTec.PPSP.JobProperty
{
    /// <summary>
    /// Container for the crease, top/tail and trim dialog
    /// </summary>
    public class CreaseTopTailTrimDialogFactory : DialogFactory<CreaseTopTailTrimModel, CreaseTopTailTrimVM, CreaseTopTailTrimDialogView>
    {
        /// <summary>
        /// Captured once in the constructor. Every dialog this factory opens builds its model from
        /// it.
        /// </summary>
        private JobPropsBaseModel _model;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="vm">Job properties view model that supplies the job's base model</param>
        public CreaseTopTailTrimDialogFactory(JobPropsViewModel vm)
        {
            _model = vm.Model;
            Title = JobPropertyStrings.CreaseTopTailTrim_Title;
            Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            Width = 800;
            Height = 750;
        }
        /// <summary>
        ///  Method will throw a InvalidOperationException as the dialog needs a callback.  Use the overload taking a callback instead
        /// </summary>
        public override void ShowDialog()
        {
            // This dialog reports its result only through the callback overload.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Open the crease, top/tail and trim dialog
        /// </summary>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // Returns without building a model when StartOpening returns true.
            if (StartOpening()) return;

            CreaseTopTailTrimModel model = new CreaseTopTailTrimModel(_model, this);
            ((DialogModel)model).Load(res =>
            {
                // The view model and view are created only once the model's Load completes.
                var vm = new CreaseTopTailTrimVM(model);
                CreateDialogView(vm, callerback);
            });
        }
    }
}
