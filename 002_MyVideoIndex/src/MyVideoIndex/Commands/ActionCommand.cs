/*
 * A RelayCommand with no can-execute predicate, so it always runs its action.
 */
using System;

namespace ICommand_CSharp
{
    public class ActionCommand : Commands.RelayCommand
    {
        public ActionCommand(Action<object> action)
            : base(action)
        {
        }
    }
}
