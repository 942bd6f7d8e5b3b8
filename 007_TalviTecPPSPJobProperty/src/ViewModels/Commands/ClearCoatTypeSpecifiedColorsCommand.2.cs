/*
 * Command that opens the clear coat specified colors dialog. CanExecute always returns true, so
 * the command is never disabled by this class.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class ClearCoatTypeSpecifiedColorsCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public ClearCoatTypeSpecifiedColorsCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }


        /// <summary>
        /// CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Execute
        /// </summary>
        /// <param name="parameter"></param>
        public override void Execute(object parameter)
        {
            // A new factory is created on each execution, and ShowDialog runs without a callback,
            // so no result is read back into the view model.
            ClearCoatTypeSpecifiedColorsDialogFactory _clearCoatTypeSpecifiedColorsFactory = new ClearCoatTypeSpecifiedColorsDialogFactory();
            _clearCoatTypeSpecifiedColorsFactory.ShowDialog();
        }
    }
}
