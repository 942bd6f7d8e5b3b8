using System;
using System.ComponentModel;

namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// Active Command Base Type
    /// </summary>
    /// <typeparam name="TViewModel">Viewmodel Type</typeparam>
    public abstract class ActiveCommandBase<TViewModel> : CommandBase where TViewModel : ViewModelBase
    {
        protected TViewModel _viewModel;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="viewModel">ViewModel for this command.</param>
        public ActiveCommandBase(TViewModel viewModel)
        {
            _viewModel = viewModel;

            // Every property change on the view model makes bound controls query CanExecute again.
            // The handler keeps the command referenced from the view model for as long as the view
            // model lives.
            _viewModel.PropertyChanged += delegate(Object sender,PropertyChangedEventArgs e) 
            {
                OnCanExecuteChanged();
            };
        }
    }
}
