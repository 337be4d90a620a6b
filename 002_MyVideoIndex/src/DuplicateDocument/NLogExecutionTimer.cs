/*
 * Times a named span from creation: the stopwatch starts in the field initializer,
 * GetSecondsFromStart reads the running time, and CloseUnclosedSQL_SpecialCaptureMetaData stops it
 * and writes one NLog line.
 */
using System.Diagnostics;
using NLog;

namespace MyCaseExtensionClasses
{
    public class NLogExecutionTimer
    {
        private static readonly Logger _Logger = LogManager.GetCurrentClassLogger();
        private readonly Stopwatch _Stopwatch = Stopwatch.StartNew();
        private readonly string _Name;
        private double _LastSeconds;

        public NLogExecutionTimer(string name)
        {
            _Name = name;
        }

        public bool AlwaysLogIfErrorFlagEnabled { get; set; }

        public double GetSecondsFromStart()
        {
            _LastSeconds = _Stopwatch.Elapsed.TotalSeconds;
            return _LastSeconds;
        }

        public void CloseUnclosedSQL_SpecialCaptureMetaData()
        {
            _Stopwatch.Stop();
            // E.g. name "Load" after 1.23456 s gives "Load: 1.235 s", logged at Error when the
            // flag is set and at Info otherwise.
            string message = _Name + ": " + _Stopwatch.Elapsed.TotalSeconds.ToString("0.000") + " s";
            if (AlwaysLogIfErrorFlagEnabled)
                _Logger.Error(message);
            else
                _Logger.Info(message);
        }
    }
}
