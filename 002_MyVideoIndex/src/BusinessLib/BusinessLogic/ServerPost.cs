/*
 * Sends form fields to a script on a server as a URL-encoded UTF-8 POST and returns the reply
 * text, trimmed. ScriptAddress works out the target first. Post then encodes the body, writes it
 * and reads the whole response synchronously, with one 30-second timeout.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace BusinessLib.BusinessLogic
{
    internal static class ServerPost
    {
        internal const int TimeoutMilliseconds = 30000;

        internal static string Post(string serverUrl, string scriptUrl, NameValueCollection fields)
        {
            Uri address = ScriptAddress(serverUrl, scriptUrl);

            // Each key and value is escaped with Uri.EscapeDataString and the pairs are joined
            // with "&". A null value goes out as an empty string, so {a="x y", b=null} becomes
            // "a=x%20y&b=".
            byte[] body = Encoding.UTF8.GetBytes(string.Join("&", fields.AllKeys.Select(key =>
                Uri.EscapeDataString(key) + "=" + Uri.EscapeDataString(fields[key] ?? string.Empty))));

            var request = (HttpWebRequest)WebRequest.Create(address);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Timeout = TimeoutMilliseconds;
            // ContentLength must be the byte count of the encoded body, which is larger than the
            // character count when the fields hold characters outside ASCII.
            request.ContentLength = body.Length;
            using (Stream requestStream = request.GetRequestStream())
            {
                requestStream.Write(body, 0, body.Length);
            }

            // GetResponse throws WebException for a failed connection or an error status, and that
            // exception reaches the caller unchanged.
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd().Trim();
            }
        }

        /// <summary>
        /// Of a script given as a full address only the path is used: the request goes to serverUrl.
        /// </summary>
        internal static Uri ScriptAddress(string serverUrl, string scriptUrl)
        {
            Uri script;
            // A script given as an absolute address keeps only its path and query, such as
            // /run/post?id=3, which then replaces the path of serverUrl. A relative script path is
            // resolved against serverUrl by the usual Uri rules.
            string path = Uri.TryCreate(scriptUrl, UriKind.Absolute, out script) ? script.PathAndQuery : scriptUrl;
            return new Uri(new Uri(serverUrl), path);
        }
    }
}
