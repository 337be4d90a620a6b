/*
 * Reports an Xceptions value by writing its ToString text both to the trace output and to the
 * shared error log.
 */
using System.Diagnostics;

namespace BusinessLib.BusinessLogic
{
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

        public void ProcessLogic_StartNewEntity_PublishOnly(CaldaZa.Xceptions xception)
        {
            Trace.WriteLine(xception.ToString());
            BusinessLib.Logging.Logger.Instance.Error(xception.ToString());
        }
    }
}
