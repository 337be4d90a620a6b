using System;

namespace MyVideoIndex.UtilityLibrary.Base
{
    /// <summary>
    /// A command built from an execute delegate and a can-execute function of the command parameter.
    /// </summary>
    public class DelegateCommand : Commands.RelayCommand
    {
        public DelegateCommand(Action<object> execute, Func<object, bool> canExecute)
            : base(execute, canExecute == null ? null : new Predicate<object>(canExecute))
        {
        }
    }
}
