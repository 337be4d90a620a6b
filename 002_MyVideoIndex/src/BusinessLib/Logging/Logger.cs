/*
 * A process-wide wrapper that sends error messages to one NLog logger named "MyVideoIndex".
 */
namespace BusinessLib.Logging
{
    public sealed class Logger
    {
        private static readonly Logger _Instance = new Logger();

        /// <summary>
        /// Fetched once with the singleton, so every Error call goes to this same logger.
        /// </summary>
        private readonly NLog.Logger _NLogLogger = NLog.LogManager.GetLogger("MyVideoIndex");

        private Logger()
        {
        }

        public static Logger Instance
        {
            get { return _Instance; }
        }

        public void Error(string message)
        {
            _NLogLogger.Error(message);
        }
    }
}
