using System;
using System.Windows.Input;

namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// This class expose event canexecute
    /// </summary>
    public abstract class CommandBase : ICommand 
    {
        /// <summary>
        /// Options interface for <see cref="ICommand"/>.
        /// </summary>
        /// <param name="parameter">Commadn parameter.</param>
        /// <returns>True if the command is executable.</returns>
        public abstract bool CanExecute(object parameter);

        /// <summary>
        /// Options interface for <see cref="ICommand"/>.
        /// </summary>
        /// <param name="parameter">Commadn parameter.</param>
        public abstract void Execute(object parameter);

        /// <summary>
        /// Raised when <see cref="CanExecute"/> return value is changed.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Notify  to call CanExecute
        /// </summary>
        public void OnCanExecuteChanged()
        {
            // Bindings subscribe to this event to refresh the enabled state of the buttons.
            if (CanExecuteChanged != null)
            {
                CanExecuteChanged(this, new EventArgs());
            }
        }

    }
}
