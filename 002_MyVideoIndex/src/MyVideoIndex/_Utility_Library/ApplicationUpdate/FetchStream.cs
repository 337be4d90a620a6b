/*
 * Downloads a URL in a single attempt, keeping the response and, when the status is 200 OK, the
 * whole body as bytes. No timeout or credentials are set and nothing is caught, so failures from
 * WebRequest.Create or GetResponse reach the caller.
 */
using System.Linq;
using System.Net;

namespace MyVideoIndex.UtilityLibrary.ApplicationUpdate
{
    public class FetchStream
    {
        #region Privates

        private HttpWebResponse _Response;
        private byte[] _ResponseData;

        #endregion

        #region Properties

        public HttpWebResponse Response
        {
            get { return _Response; }
            private set { _Response = value; }
        }

        public byte[] ResponseData
        {
            get { return _ResponseData; }
            private set { _ResponseData = value; }
        }

        #endregion

        #region Methods

        public void Load(string url)
        {
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            HttpWebRequest Http = (HttpWebRequest)WebRequest.Create(url);
            // HttpWebRequest throws WebException for error statuses, in which case Response keeps
            // its earlier value.
            Response = (HttpWebResponse)Http.GetResponse();

            if (Response.StatusCode == HttpStatusCode.OK)
            {
                System.IO.Stream responseStream = Response.GetResponseStream();
                System.IO.MemoryStream responseMemoryStream = new System.IO.MemoryStream();
                responseStream.CopyToStream(responseMemoryStream);

                // When the status is not OK, ResponseData is left unchanged and may still hold the
                // body from an earlier Load.
                ResponseData = responseMemoryStream.ToArray();
            }
        }

        public static byte[] Get(string url)
        {
            FetchStream f = new FetchStream();
            f.Load(url);
            return f.ResponseData;
        }

        public string GetString()
        {
            // Throws ArgumentNullException if no OK body has been loaded yet.
            return System.Text.Encoding.UTF8.GetString(ResponseData);
        }

        #endregion
    }
}
