using System;

namespace TalviTec.PPSP.Framework.ViewModels
 {
     /// <summary>
     /// This is a reusable class to wrap ICommand objects
     /// </summary>
    public class DelegateCommand : CommandBase
     {
         protected readonly Action _execute;
         protected readonly Func<bool> _canExecute;
 
         /// <summary>
         /// Creates an instance of a command object
         /// </summary>
         /// <param name="execute">Action to execute for this command</param>
         /// <param name="canExecute">
         /// Function that returns true if the command can execute,
         /// false if it can't
         /// </param>
         public DelegateCommand(Action execute, Func<bool> canExecute = null)
         {
             // Rejecting a null action here makes the failure appear where the command is built,
             // not on its first use.
             if (execute == null)
             {
                 throw new ArgumentNullException("execute");
             }
             _execute = execute;
             _canExecute = canExecute;
         }
 
         /// <summary>
         /// Test if the command can execute
         /// </summary>
         /// <param name="parameter">Not used</param>
         /// <returns>True if the command can execute, false if not</returns>
         public override bool CanExecute(object parameter)
         {
             // Without a canExecute function the command is always enabled.
             return _canExecute == null || _canExecute();
         }
 
         /// <summary>
         /// Invoke the execute action associated with the command
         /// </summary>
         /// <param name="parameter">Not used</param>
         public override void Execute(object parameter)
         {
             // The command parameter is never passed to the action.
             _execute();
         }
     }
 }
