/*
 * Posts a CaldaZa.Message to the server as named form fields through ServerPost.Post, using one
 * shared instance.
 */
using System.Collections.Specialized;
using System.Globalization;

namespace BusinessLib.BusinessLogic
{
    public sealed class Message
    {
        private static readonly Message _Instance = new Message();

        private Message()
        {
        }

        public static Message Instance
        {
            get { return _Instance; }
        }

        public string Message_Write_Post(string url, CaldaZa.Message message, string phpUrl)
        {
            // "s" is the sortable yyyy-MM-ddTHH:mm:ss pattern, and the invariant culture keeps it
            // the same under any user culture.
            var fields = new NameValueCollection
            {
                { "Event_DateAndTime", message._Event_DateAndTime.ToString("s", CultureInfo.InvariantCulture) },
                { "LGuid", message._LGuid },
                { "Recipient", message._Recipient },
                { "Sender", message._Sender },
                { "Subject", message._Subject },
                { "Body", message._Body },
                { "DescriptionOverride", message._DescriptionOverride }
            };

            // The answer of ServerPost.Post is returned unchanged.
            return ServerPost.Post(url, phpUrl, fields);
        }
    }
}
