using System;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// 汎用的に使用可能なDelegateCommand
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class DelegateCommand<T> : CommandBase
    {
        protected readonly Action<T> _execute;
        protected readonly Func<T, bool> _canExecute;

        /// <summary>
        /// Initializes a new instance of the <see cref="DelegateCommand&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="execute">execute method</param>
        /// <param name="canExecute">can execute method</param>
        public DelegateCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {    
            // A null execute is rejected here, so later calls need no null check.
            if (execute == null)
            {      
                throw new ArgumentNullException("execute");    
            }
            _execute = execute;   
            _canExecute = canExecute;  
        }

        /// <summary>
        /// CanExecute
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>true if can execute</returns>
        public override bool CanExecute(object parameter)
        {  
            // The parameter is cast to T, so a parameter of the wrong type throws
            // InvalidCastException.
            return _canExecute == null || _canExecute((T)parameter);
        }

        /// <summary>
        /// Execute
        /// </summary>
        /// <param name="parameter">parameter</param>
        public override void Execute(object parameter)
        {    
            _execute((T)parameter);  
        }
        
    }

    /// <summary>
    /// アクティブの場合のみ動作するCommand
    /// </summary>
    /// <typeparam name="TViewModel"></typeparam>
    public class ActiveDelegateCommand<TViewModel> : DelegateCommand<TViewModel>
        where TViewModel : ViewModelBase
    {
        protected TViewModel _viewModel;

        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveDelegateCommand&lt;TViewModel&gt;"/> class.
        /// </summary>
        /// <param name="viewModel">view model</param>
        /// <param name="execute">execute method</param>
        /// <param name="canExecute">can execute method</param>
        public ActiveDelegateCommand(TViewModel viewModel, Action<TViewModel> execute, Func<TViewModel, bool> canExecute = null)
            : base(execute, canExecute)
        {
            _viewModel = viewModel;
            // This subscription keeps the command alive as long as the view model lives.
            _viewModel.PropertyChanged += (sender, e) =>
            {
                OnCanExecuteChanged();
            };
        }

        /// <summary>
        /// CanExecute
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>true if can execute</returns>
        public override bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute(_viewModel);
        }

        /// <summary>
        /// Execute
        /// </summary>
        /// <param name="parameter">parameter</param>
        public override void Execute(object parameter)
        {
            _execute(_viewModel);
        }
    }

}
