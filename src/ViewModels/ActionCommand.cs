using System;
using System.Windows;
using System.Windows.Input;
namespace WeatherCN_Phone.ViewModels
{
    /// <summary>
    /// ActionCommand is an ICommand implementation that relays 
    /// its Execute and CanExecute methods to delegates passed
    /// via its construtor.
    /// </summary>
    public sealed class ActionCommand : ICommand
    {
        /// <summary>
        /// Same logic as DelegateCommand. The cached result starts false, so the first CanExecute
        /// call that returns true raises CanExecuteChanged.
        /// </summary>
        private Func<object, bool> canExecute;
        private Action<object> executeAction;
        private bool canExecuteCache;

        /// <summary>
        /// Initializes a new instance of ActionCommand that
        /// executes the specified executeAction and 
        /// CanExecutes using the specified canExecute delegate.
        /// </summary>
        public ActionCommand(Action<object> executeAction, Func<object, bool> canExecute)
        {
            // Neither delegate is checked. Both must be non-null because they are invoked
            // directly.
            this.executeAction = executeAction;
            this.canExecute = canExecute;
        }
        /// <summary>
        /// Raised when the result of the evaluation of the 
        /// CanExecute delegate passed to the constructor  
        /// changes.
        /// </summary>
        public event EventHandler CanExecuteChanged;
        /// <summary>
        /// The method that determines whether the command can execute
        /// in its current state.
        /// parameter: data used by the command. If the command does not 
        /// require data used by command, this object can be set to 
        /// null. This method requires a command parameter because commands 
        /// on the UI elements that are associated with command sources are executed when the command source 
        /// raises the command's associated Command.Execute event by calling the RaiseEvent method. 
        /// </summary>
        public bool CanExecute(object parameter)
        {
            // The delegate runs on every call, and the event fires only when the result differs
            // from the cache. If the delegate result is unchanged, a handler that calls CanExecute
            // again raises nothing.
            bool newCanExecute = canExecute(parameter);

            if (canExecuteCache != newCanExecute)
            {
                canExecuteCache = newCanExecute;
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, new EventArgs());
                }
            }

            return canExecuteCache;
        }
        /// <summary>
        /// The method called when the command is invoked.
        /// </summary>
        /// <param name="parameter">Data used by the command.
        /// If command does not require data to be passed,  
        /// this object can be set to null.
        /// This method requires a command parameter because commands 
        /// on the UI elements that are associated with command sources are executed when the command source 
        /// raises the command's associated Command.Execute event by calling the RaiseEvent method. 
        /// </param>
        public void Execute(object parameter)
        {
            // Runs whatever CanExecute would return; checking it first is left to the caller.
            executeAction(parameter);
        }
    }
}
