/*
 * Checks that a command built over a view model changes its CanExecute answer from false to true
 * when the view model raises PropertyChanged. It also checks that CanExecuteChanged fires exactly
 * once for that one change, and that Execute runs the action.
 */
using TalviTec.PPSP.Framework.ViewModels;
using Xunit;

namespace ClientTool.Tests.Framework
{
    // Commands bound to a view model ask again whether they can run whenever the view model changes.
    public class CommandTests
    {
        private class ViewModel : ViewModelBase
        {
            private bool _ready;
            public bool Ready { get { return _ready; } set { _ready = value; OnPropertyChanged("Ready"); } }
            public int Runs;
        }

        [Fact]
        public void ViewModelChangeRequeriesCommand()
        {
            var vm = new ViewModel();
            // The second lambda is the can-run check, which reads Ready, so CanExecute starts
            // false while Ready is still false.
            var command = new ActiveDelegateCommand<ViewModel>(vm, v => v.Runs++, v => v.Ready);
            int raised = 0;
            command.CanExecuteChanged += (s, e) => raised++;
            Assert.False(command.CanExecute(null));

            vm.Ready = true;
            Assert.Equal(1, raised);
            Assert.True(command.CanExecute(null));
            command.Execute(null);
            Assert.Equal(1, vm.Runs);
        }
    }
}
