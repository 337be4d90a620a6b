/*
 * Adapts RelayCommand to parameterless delegates. The command parameter is ignored for the
 * can-execute test, and the first constructor also ignores it for execution.
 */
using System;

namespace MyVideoIndex.ViewModel
{
    public class AnotherCommandImplementation : Commands.RelayCommand
    {
        public AnotherCommandImplementation(Action execute, Func<bool> canExecute)
            : base(param => execute(), param => canExecute())
        {
        }

        public AnotherCommandImplementation(Action<object> execute, Func<bool> canExecute)
            : base(execute, param => canExecute())
        {
        }
    }
}
