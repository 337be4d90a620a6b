/*
 * Carries the details of a rejected masked-input edit to an event handler: the mask provider, the
 * rejected position, a result code and the rejected input, along with the Cancel flag inherited
 * from CancelEventArgs. Position and Result are the only settable values, so they are the way a
 * handler can hand data back.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace MyVideoIndex.UtilityLibrary
{
    public class AutoCompletingMaskEventArgs : CancelEventArgs
    {
        private MaskedTextProvider provider;
        private int rejectPosition;
        private int rejectResults;
        private string rejectInput;
        private int selStart;
        private string selText;

        /// <summary>
        /// Internal, so only code in this assembly can create these arguments; the constructor
        /// leaves selStart at 0 and selText at null.
        /// </summary>
        internal AutoCompletingMaskEventArgs(System.ComponentModel.MaskedTextProvider provider, int rejectPosition, int rejectResults, string rejectInput)
        {
            this.provider = provider;
            this.rejectInput = rejectInput;
            this.rejectPosition = rejectPosition;
            this.rejectResults = rejectResults;
        }

        internal MaskedTextProvider Provider
        {
            get
            {
                return provider;
            }
        }

        internal int Position
        {
            get
            {
                return rejectPosition;
            }
            set
            {
                rejectPosition = value;
            }
        }

        /// <summary>
        /// Returns the rejectResults value passed to the constructor, exposed under the KeyCode
        /// name.
        /// </summary>
        internal int KeyCode
        {
            get
            {
                return rejectResults;
            }
        }

        internal String Input
        {
            get
            {
                return rejectInput;
            }
        }

        internal int CaretIndex
        {
            get
            {
                return selStart;
            }
        }

        /// <summary>
        /// Starts as null until a caller assigns it.
        /// </summary>
        internal string Result
        {
            set
            {
                selText = value;
            }
            get
            {
                return selText;
            }

        }        
    }
    
}
