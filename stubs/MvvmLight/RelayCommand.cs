// Stand-in for the MvvmLight package (GalaSoft.MvvmLight), not served by any registry here.
using System;
using System.Windows.Input;

namespace GalaSoft.MvvmLight.Command
{
    public class RelayCommand : RelayCommand<object>
    {
        public RelayCommand(Action execute, Func<bool> canExecute)
            : base(parameter => execute(), canExecute == null ? null : new Func<object, bool>(parameter => canExecute()))
        {
        }
    }

    public class RelayCommand<T> : ICommand
    {
        private readonly Action<T> _Execute;
        private readonly Func<T, bool> _CanExecute;

        /// <summary>
        /// A null execute is stored without the ArgumentNullException MvvmLight throws. There is no
        /// RaiseCanExecuteChanged; changes are signalled only through CommandManager requeries.
        /// </summary>
        public RelayCommand(Action<T> execute, Func<T, bool> canExecute)
        {
            _Execute = execute;
            _CanExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return _CanExecute == null || _CanExecute(Cast(parameter));
        }

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
                _Execute(Cast(parameter));
        }

        private static T Cast(object parameter)
        {
            return parameter == null ? default(T) : (T)parameter;
        }
    }
}

namespace GalaSoft.MvvmLight.CommandWpf
{
    public class RelayCommand : GalaSoft.MvvmLight.Command.RelayCommand
    {
        public RelayCommand(Action execute, Func<bool> canExecute)
            : base(execute, canExecute)
        {
        }
    }
}
