/*
 * Holds the data for one playback event: start and end times, a label and a source. The
 * constructor fixes those four through private setters, and only the active flag can change
 * afterwards.
 */
using System;using System.Collections.Generic;using System.Linq;using System.Text;
namespace Telemetry
{
    internal class PlaybackEventArgs : EventArgs
    {
        /// <summary>
        /// Stays false until SetIsActive is called, because the constructor never sets it.
        /// </summary>
        bool isActive; internal bool IsActive() { return isActive; } internal void SetIsActive(bool d) { isActive = d; }
        double startTime; internal double StartTime() { return startTime; } private void SetStartTime(double d) { startTime = d; }
        double endTime; internal double EndTime() { return endTime; } private void SetEndTime(double d) { endTime = d; }
        string label; internal string Label() { return label; } private void SetLabel(string d) { label = d; }
        string source; internal string Source() { return source; } private void SetSource(string d) { source = d; }
        /// <summary>
        /// Arguments map in order: d is the start time, e the end time, f the label and g the
        /// source. The end time is stored as given, even if it is below the start time.
        /// </summary>
        internal PlaybackEventArgs(double d, double e, string f, string g) { SetStartTime(d); SetEndTime(e); SetLabel(f); SetSource(g); }
    }
}
