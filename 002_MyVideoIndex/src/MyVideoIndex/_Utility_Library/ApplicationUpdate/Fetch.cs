/*
 * Downloads a URL over HTTP with retries, keeping the last response, its headers and, on a 200 OK,
 * the whole body as a byte array. Load makes up to Retries attempts and waits RetrySleep
 * milliseconds after a failed attempt before the next one. It swallows every exception, so callers
 * check Success or ResponseData rather than catching errors. Get is a one-call wrapper around
 * Load, and GetString decodes the body as UTF-8 once Load has filled ResponseData.
 */
using MyVideoIndex.UtilityLibrary;
using System;
using System.Net;
using System.Threading;

namespace MyVideoIndex.UtilityLibrary.ApplicationUpdate
{
    public class Fetch
    {
        #region Privates

        private WebHeaderCollection _Headers;
        private HttpWebResponse _Response;
        private NetworkCredential _Credential = null;
        private byte[] _ResponseData;
        /// <summary>
        /// Defaults are three attempts, a 30000 ms (30 s) limit on each request, and a 1000 ms
        /// pause after each failed attempt.
        /// </summary>
        private int _Retries = 3;
        private int _Timeout = 30000;
        private int _RetrySleep = 1000;
        private bool _Success;

        #endregion

        #region Constructors

        public Fetch()
        {
        }

        #endregion

        #region Properties

        public WebHeaderCollection Headers
        {
            get { return _Headers; }
            private set { _Headers = value; }
        }

        public HttpWebResponse Response
        {
            get { return _Response; }
            private set { _Response = value; }
        }

        public NetworkCredential Credential
        {
            get { return _Credential; }
            set { _Credential = value; }
        }

        public byte[] ResponseData
        {
            get { return _ResponseData; }
            private set { _ResponseData = value; }
        }

        public int Retries
        {
            get { return _Retries; }
            set { _Retries = value; }
        }

        public int Timeout
        {
            get { return _Timeout; }
            set { _Timeout = value; }
        }

        public int RetrySleep
        {
            get { return _RetrySleep; }
            set { _RetrySleep = value; }
        }

        public bool Success
        {
            // Computed from Response on every read and not from _Success. After a final
            // WebException, Response can hold the server's error reply, so Success is false there.
            get { return Response != null && Response.StatusCode == HttpStatusCode.OK; }
            private set { _Success = value; }
        }

        #endregion

        #region Methods

        public void Load(string url)
        {
            // If Retries is zero or negative, no request is sent and ResponseData stays null. With
            // three attempts that all throw, the loop sleeps twice, for 2000 ms in total.
            for (int i = 1; i <= Retries; i++)
            {
                try
                {
                    // These ServicePointManager settings are process-wide, so they also apply to
                    // other requests made later in the application.
                    ServicePointManager.Expect100Continue = true;
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    HttpWebRequest Http = (HttpWebRequest)WebRequest.Create(url);
                    Http.Timeout = this.Timeout;
                    if (this.Credential != null) Http.Credentials = this.Credential;
                    Response = (HttpWebResponse)Http.GetResponse();
                    Headers = Response.Headers;

                    if (Response.StatusCode == HttpStatusCode.OK)
                    {
                        System.IO.Stream responseStream = Response.GetResponseStream();
                        System.IO.MemoryStream responseMemoryStream = new System.IO.MemoryStream();
                        responseStream.CopyToStream(responseMemoryStream);
                        ResponseData = responseMemoryStream.ToArray();
                        // The loop breaks only on a 200 reply. Any other status that does not
                        // throw starts the next attempt at once, with no sleep.
                        break;
                    }
                }
                catch (Exception e)
                {
                    // On the last attempt, a WebException's error response is kept in Response for
                    // inspection. Any other exception on the last attempt still sleeps before Load
                    // returns.
                    if (i == Retries && e is WebException)
                    {
                        WebException exception = (WebException)e;
                        if (exception.Response != null)
                        {
                            Response = (HttpWebResponse)exception.Response;
                        }
                    }
                    else
                        Thread.Sleep(this.RetrySleep);
                }
            }
        }

        /// <summary>
        /// Returns null when every attempt fails or no 200 reply arrives.
        /// </summary>
        public static byte[] Get(string url)
        {
            Fetch f = new Fetch();
            f.Load(url);
            return f.ResponseData;
        }

        public string GetString()
        {
            // Encoding.GetString throws ArgumentNullException when ResponseData is still null.
            return System.Text.Encoding.UTF8.GetString(ResponseData);
        }

        #endregion
    }
}
