/*
 * Captures a caught exception together with the method it came from and the time of capture, and
 * formats all three as one log line.
 */
using System;
using System.Reflection;

namespace CaldaZa
{
    public class Xceptions
    {
        public Xceptions(Exception exception, MethodBase method)
        {
            Exception = exception;
            Method = method;
            // Local time when this object is built, not when the exception was thrown.
            OccurredAt = DateTime.Now;
        }

        public Exception Exception { get; private set; }

        public MethodBase Method { get; private set; }

        public DateTime OccurredAt { get; private set; }

        public override string ToString()
        {
            // Falls back to "?" when there is no method, and to the bare method name when it has
            // no declaring type.
            string where = Method == null ? "?" : (Method.DeclaringType == null ? Method.Name : Method.DeclaringType.FullName + "." + Method.Name);
            // The "s" format gives a sortable yyyy-MM-ddTHH:mm:ss stamp; the exception's own
            // ToString, stack trace included, follows it.
            return OccurredAt.ToString("s") + " " + where + ": " + Exception;
        }
    }
}
