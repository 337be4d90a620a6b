using System;

namespace MyVideoIndex.ViewModel
{
    /// <summary>
    /// A command built from an action (with or without the command parameter) and a can-execute function.
    /// </summary>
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
