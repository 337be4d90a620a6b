/*
 * Event arguments that hold one boolean flag, set once when the arguments object is created by
 * whoever raises the event.
 */
using System;

namespace TabbedWPFBrowser
{
    public class ValidUrl_EventArgs : EventArgs
    {
        private bool isValid;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ValidUrl_EventArgs(bool isValid)
        {
            // The constructor is the only place in this class that assigns the private flag.
            this.isValid = isValid;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsValid()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetIsValid(bool value)
        {
        }
    }
}
