/*
 * Adapts a Func<object, bool> can-execute check to RelayCommand's Predicate<object>, passing null
 * when none is given.
 */
using System;

namespace MyVideoIndex.UtilityLibrary.Base
{
    public class DelegateCommand : Commands.RelayCommand
    {
        public DelegateCommand(Action<object> execute, Func<object, bool> canExecute)
            : base(execute, canExecute == null ? null : new Predicate<object>(canExecute))
        {
        }
    }
}
