using System;

namespace MyVideoIndex.UtilityLibrary.Core.Input
{
    public delegate void InputValidationErrorEventHandler(object sender, InputValidationErrorEventArgs e);

    /// <summary>
    /// Raised by an IValidateInput control when its input could not be committed.
    /// </summary>
    public class InputValidationErrorEventArgs : EventArgs
    {
        public InputValidationErrorEventArgs(Exception e)
        {
            Exception = e;
        }

        public Exception Exception { get; private set; }

        public bool ThrowException { get; set; }
    }
}
