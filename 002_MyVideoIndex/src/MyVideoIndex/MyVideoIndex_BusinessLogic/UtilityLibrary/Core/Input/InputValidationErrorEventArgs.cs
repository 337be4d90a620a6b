/*
 * Event arguments, with a matching handler delegate, that carry the exception of an input
 * validation error.
 */
using System;

namespace MyVideoIndex.UtilityLibrary.Core.Input
{
    public delegate void InputValidationErrorEventHandler(object sender, InputValidationErrorEventArgs e);

    public class InputValidationErrorEventArgs : EventArgs
    {
        public InputValidationErrorEventArgs(Exception e)
        {
            Exception = e;
        }

        public Exception Exception { get; private set; }
    }
}
