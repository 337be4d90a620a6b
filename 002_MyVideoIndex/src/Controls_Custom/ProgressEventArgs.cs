/*
 * Event data for import progress: the percentage is fixed at construction, while a handler can set
 * Cancel for the raiser to read afterwards.
 */
using System;

namespace XMLExportImport
{
    public class ProgressEventArgs : EventArgs
    {
        private bool _Cancel;
        private double _ProgressPercentage;

        public ProgressEventArgs(double progressPercentage)
        {
            _ProgressPercentage = progressPercentage;
        }

        public bool Cancel
        {
            get { return _Cancel; }
            set { _Cancel = value; }
        }

        public double ProgressPercentage
        {
            get { return _ProgressPercentage; }
            private set { _ProgressPercentage = value; }
        }
    }
}
