/*
 * Checks a remote location on a timer for a newer update.xml descriptor and downloads it into a
 * versioned folder under the storage root. Each check first requires the configured storage folder
 * to exist. It then probes the update address and fetches update.xml from the same remote folder.
 * After that it validates the XML and compares it with the local update.xml. If the remote copy is
 * newer, an EER2-version folder is created and the descriptor is downloaded there asynchronously.
 * The completion handler then copies it up to the storage root, so the next comparison sees the
 * new version.
 */
using Ionic.Zip;
using CaldaZa;
using MyVideoIndex.Properties;
using Records;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Timers;
using System.Threading;
using System.Security.Cryptography;

namespace MyVideoIndex.UtilityLibrary.ApplicationUpdate
{
    public class Updater
    {
        /// <summary>
        /// Both values are in seconds; StartTimer converts them to milliseconds.
        /// </summary>
        public const int DefaultCheckInterval = 900,
                        FirstCheckDelay = 15;

        public const string DefaultConfigFile = "update.xml",
                             WorkPath = "work";


        private App _Application;

        private System.Timers.Timer _Timer;

        /// <summary>
        /// Timer ticks run on pool threads, so this flag keeps one check from starting while
        /// another is still running.
        /// </summary>
        private volatile bool _CheckInProgress;
        private FileInfo _FileInfo;
        private RecordEntry _CurrentEnvironmentState;

        private RecordEntry _PreviousEnvironmentState;

        private string SavedKEEPIT_Storage_FileShare_Root;
        private SystemLicense _SystemLicense;

        public Updater(
            UserEnvironmentSingleton userEnvironmentSingleton,
            SystemLicense lxoc
            )
        {
            _CurrentEnvironmentState = userEnvironmentSingleton.CurrentUserEnvironmentState;
            _SystemLicense = lxoc;

        }

        /// <summary>
        /// Returns true only when a newer version was found and its download was started. The file
        /// arrives later through OnDescriptorDownloaded. Every early exit or exception returns
        /// false.
        /// </summary>
        public bool CheckForUpdates(App app)
        {
            if (_CheckInProgress) return false;
            _CheckInProgress = true;
            try
            {
                string storageRoot = Settings.Default.KEEPIT_Storage_FileShare_Root;
                // The target folder and the local update.xml both live under this root, so nothing
                // is done without it.
                if (string.IsNullOrEmpty(storageRoot) || !System.IO.Directory.Exists(storageRoot)) return false;

                string updateAddress = Settings.Default.UpdateAddress;
                // A reachability probe: zero means the fetch failed or the body was empty.
                if (GetFileLength(updateAddress) <= 0) return false;

                string remoteContents = RemoteVersion(updateAddress);
                // Malformed or unexpected XML throws here and ends in the catch below.
                if (!ValidateFile(remoteContents)) return false;

                string localVersionFile = System.IO.Path.Combine(storageRoot, DefaultConfigFile);
                if (!UpdateDescriptor.IsNewerVersion(remoteContents, localVersionFile)) return false;

                string version = UpdateDescriptor.VersionOf(XDocument.Parse(remoteContents));
                string target = CreateTargetLocation(storageRoot, version);
                DownloadDescriptor(updateAddress, target);

                // The timer thread cannot show UI directly, so the message is queued on the
                // application dispatcher.
                if (app != null)
                {
                    app.Dispatcher.BeginInvoke(new Action(() => System.Windows.MessageBox.Show(
                        "Version " + version + " of MyVideoIndex is available; it is being downloaded to " + target + ".",
                        "MyVideoIndex update", MessageBoxButton.OK, MessageBoxImage.Information)));
                }

                return true;
            }
            catch (Exception ex)
            {
                BusinessLib.Logging.Logger.Instance.Error("Update check: " + ex);
                return false;
            }
            finally
            {
                // Runs on every exit path, early returns and exceptions included, so a later tick
                // can check again.
                _CheckInProgress = false;
            }
        }

        public void Start(App app)
        {
            _Application = app;
            StartTimer();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private long GetFileLength(string url)
        {
            Fetch fetch = new Fetch();
            fetch.Retries = 1;
            fetch.Load(url);
            if (!fetch.Success) return 0;

            long length;
            // Prefers the Content-Length header. If the header is missing, unparsable or zero, it
            // falls back to the downloaded body length. For example, a header of "1024" gives
            // 1024.
            if (long.TryParse(fetch.Headers[HttpResponseHeader.ContentLength], out length) && length > 0) return length;
            return fetch.ResponseData == null ? 0 : fetch.ResponseData.LongLength;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoteVersion(string url)
        {
            var wc = new WebClient();
            Uri baseUri = new Uri(url);
            var li = url.LastIndexOf("/");
            Uri descriptorUri = new Uri(baseUri, url.Substring(0, li + 1) + DefaultConfigFile);
            wc.Encoding = Encoding.Default;
            var filecontents = wc.DownloadString(descriptorUri);

            return filecontents;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LocalVersion2(string path)
        {
                string result;
                
                // Returns an empty string when the file does not exist.
                if (System.IO.File.Exists(path))
                {
                    var xdoc = XDocument.Load(path);
                    var query = from c in xdoc.Elements("applicationUpdate").Elements("uri") where (string)c.Attribute("targetPlatform") == "EER2" select c;
                    // For each uri element with targetPlatform "EER2", the version is the text of
                    // the last child of the element that follows it. A row exists only when those
                    // elements have branchInfo children. If none do, First throws.
                    var query2 = from c in query from d in query.Elements("branchInfo") select new { Version = ((XElement)((XElement)c.NextNode).LastNode).Value };

                    result = query2.First().Version;
                }
                else
                {
                    result = "";
                }

                return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ValidateFile(string contents)
        {
                        bool result;

                        var xdoc = XDocument.Parse(contents);

                        var query = from c in xdoc.Elements("applicationUpdate").Elements("uri")
                                    where (string)c.Attribute("targetPlatform") == "EER2"
                                    select c;
                        var query2 = from c in query
                                     from d in query.Elements("branchInfo")
                                     select new { Version = ((XElement)((XElement)c.NextNode).LastNode).Value };


                        // Enumerating forces the lazy query to run, so a missing or non-element
                        // sibling throws here instead of being skipped. When nothing throws, the
                        // result is true.
                        foreach (var row in query2)
                        {
                            var wc = row.Version;
                        }
                    
                        result = true;


            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string CreateLocalVersionFile(string folderPath, string fileName, string xmlContent)
        {
                var pathdestination = "";

                pathdestination = string.Concat(folderPath, "/", fileName);
                // The XML text is written as UTF-8 bytes, and FileMode.Create overwrites any
                // existing file.
                StreamReader sr = new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(xmlContent)));
                FileStream file = new FileStream(pathdestination, FileMode.Create);
             
               var contents = new byte[sr.BaseStream.Length];

                sr.BaseStream.Read(contents, 0, contents.Length);

                file.Write(contents, 0, contents.Length);

         
          
                file.Flush();
                file.Close();


            return string.Concat(folderPath, "/", fileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetLocalVersionInfo(string KEEPIT_Storage_FileShare_Root)
        {

            var path = KEEPIT_Storage_FileShare_Root + DefaultConfigFile;
            if (!string.IsNullOrEmpty(path)) {
                // Keeps the current storage root in a field before the setting is replaced by the
                // license's mapped drive and saved.
                SavedKEEPIT_Storage_FileShare_Root
                    = Settings.Default.KEEPIT_Storage_FileShare_Root;
            }

            Settings.Default.KEEPIT_Storage_FileShare_Root
                = _SystemLicense.MapDriveSharedCenter;

            Settings.Default.Save();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string CreateTargetLocation(string downloadToBasePath, string version)
        {
            // For example, root D:\store with version 2.1 gives D:\store\EER2-2.1. An existing
            // folder is reused.
            string text = System.IO.Path.Combine(downloadToBasePath, string.Format("EER2-{0}", version));
            if (!System.IO.Directory.Exists(text))
            {
                System.IO.Directory.CreateDirectory(path: text);
            }
            return text;
        }

        private void DownloadDescriptor(string url, string folder)
        {
            string text = System.IO.Path.Combine(folder, DefaultConfigFile);
            
            WebClient webClient = new WebClient();
            webClient.Encoding = Encoding.Default;
            webClient.DownloadFileCompleted += this.OnDescriptorDownloaded;

            // Uses the same last-segment rule as RemoteVersion. The local path is passed as user
            // state so the completion handler knows which file arrived.
            webClient.DownloadFileAsync(new Uri(new Uri(url), url.Substring(0, url.LastIndexOf("/") + 1) + DefaultConfigFile), text, text);
        }

        private void OnDescriptorDownloaded(object sender, AsyncCompletedEventArgs e)
        {
            (sender as WebClient).Dispose();
            // Failure is only written to the console; the next timer tick tries again.
            if (e.Cancelled || e.Error != null)
            {
                Console.WriteLine("Error downloading file.");
            }
            else
            {
                if (!string.IsNullOrEmpty(e.UserState as string))
                {
                    string userState = e.UserState as string;
                    // The return value is discarded. Parsing still throws for a descriptor without
                    // the expected elements, which happens before the copy below.
                    Updater.LocalVersion2(userState);
                    // userState is <storage folder>\EER2-<version>\update.xml
                    CreateLocalVersionFile(System.IO.Path.GetDirectoryName(System.IO.Path.GetDirectoryName(userState)), DefaultConfigFile, File.ReadAllText(userState));
                    Console.WriteLine("New Version Applied");
                }
            }
        }

        private void StartTimer()
        {
            this._Timer = new System.Timers.Timer();
            // The first check comes 15 seconds after Start. The handler then switches to the
            // 900-second interval, and the timer keeps repeating.
            this._Timer.Interval = TimeSpan.FromSeconds(FirstCheckDelay).TotalMilliseconds;
            this._Timer.Elapsed += delegate (object sender, ElapsedEventArgs e)
            {
                this._Timer.Interval = TimeSpan.FromSeconds(DefaultCheckInterval).TotalMilliseconds;
                this.CheckForUpdates(this._Application);
            };
                
            this._Timer.Enabled = true;
        }
    }
}
