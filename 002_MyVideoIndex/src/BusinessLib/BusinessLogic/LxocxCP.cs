using System.Diagnostics;

namespace BusinessLib.BusinessLogic
{
    /// <summary>
    /// Records the exceptions of the licence and registration logic.
    /// </summary>
    public sealed class LxocxCP
    {
        private static readonly LxocxCP _Instance = new LxocxCP();

        private LxocxCP()
        {
        }

        public static LxocxCP Instance
        {
            get { return _Instance; }
        }

        /// <summary>
        /// Publishes the exception to the program's log only; it is not thrown again.
        /// </summary>
        public void ProcessLogic_StartNewEntity_PublishOnly(CaldaZa.Xceptions xception)
        {
            Trace.WriteLine(xception.ToString());
            BusinessLib.Logging.Logger.Instance.Error(xception.ToString());
        }
    }
}
