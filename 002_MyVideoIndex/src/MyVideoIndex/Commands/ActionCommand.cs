using System;

namespace ICommand_CSharp
{
    /// <summary>
    /// A command that runs an action with the command parameter.
    /// </summary>
    public class ActionCommand : Commands.RelayCommand
    {
        public ActionCommand(Action<object> action)
            : base(action)
        {
        }
    }
}
