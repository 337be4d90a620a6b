/*
 * ICommand that wraps an action and an optional predicate: Execute runs the action only when
 * CanExecute passes, and with no predicate the command can always run. CanExecuteChanged is passed
 * through to CommandManager.RequerySuggested, so WPF re-queries the command when the
 * CommandManager raises it, and the command never raises the event itself.
 */
using System;
using System.Windows.Input;

namespace Commands
{
    public class RelayCommand : ICommand
    {
        #region Fields

        private readonly Action<object> _Execute;
        private readonly Predicate<object> _CanExecute;

        #endregion // Fields

        #region Constructors

        public RelayCommand(Action<object> execute)
            : this(execute, null)
        {
        }

        public RelayCommand(Action<object> execute, Predicate<object> canExecute)
        {
            // The action is required; the predicate may be null.
            if (execute == null) throw new ArgumentNullException("execute");

            _Execute = execute;
            _CanExecute = canExecute;
        }

        #endregion // Constructors

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return _CanExecute == null || _CanExecute(parameter);
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            // Execute checks CanExecute again, so a direct call while the predicate fails does
            // nothing.
            if (CanExecute(parameter)) _Execute(parameter);
        }

        #endregion // ICommand Members
    }
}
