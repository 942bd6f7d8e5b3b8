/*
 * Command that reloads the calibration selection view model's Model. It can always execute, and
 * executing starts Model.Load with a completion callback whose body is empty, so nothing runs
 * after the load.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using System.Windows;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class CalibSelectRedisplayCommand : ActiveCommandBase<CalibrationSelectVM>
    {
        CalibrationSelectVM vm;

        public CalibSelectRedisplayCommand(CalibrationSelectVM viewModel)
            : base(viewModel)
        { 
            this.vm = viewModel;
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            this.vm.Model.Load((completed) => { 
            });
        }
    }
}
