/*
 * Wraps an execute delegate and an optional predicate as an ICommand. Subscriptions to
 * CanExecuteChanged are forwarded to CommandManager.RequerySuggested, so WPF re-asks CanExecute
 * whenever the command manager suggests a requery.
 */
using System;
using System.Windows.Input;

namespace RalraTra.Wpf.Extensions.Base
{
    /// <summary>
    /// Command from delegates whose CanExecute is requeried with the command manager's
    /// RequerySuggested.
    /// </summary>
    public class RelayCommandWithRS : ICommand
    {
        private readonly Action<object> _execute;
        private readonly Predicate<object> _canExecute;

        public RelayCommandWithRS(Action<object> execute, Predicate<object> canExecute = null)
        {
            // A null execute is rejected here, so Execute never checks for it. A null canExecute
            // means the command can always run.
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            // The command never raises the event itself; handlers are handed straight to
            // CommandManager, which decides when the requery happens.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }
}
