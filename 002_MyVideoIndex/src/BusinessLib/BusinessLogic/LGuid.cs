/*
 * Posts an LGuid and a user ID as form fields through ServerPost.Post, from one shared instance.
 */
using System.Collections.Specialized;
using System.Globalization;

namespace BusinessLib.BusinessLogic
{
    public sealed class LGuid
    {
        private static readonly LGuid _Instance = new LGuid();

        private LGuid()
        {
        }

        public static LGuid Instance
        {
            get { return _Instance; }
        }

        public string LGuid_Write_Post(string url, string lguid, short userID, string phpUrl)
        {
            // The user ID is formatted with the invariant culture, so the posted text does not
            // follow the user's culture settings.
            var fields = new NameValueCollection
            {
                { "LGuid", lguid },
                { "UserID", userID.ToString(CultureInfo.InvariantCulture) }
            };

            return ServerPost.Post(url, phpUrl, fields);
        }
    }
}
