namespace MyVideoIndex.Views
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;

    public sealed class Buffer
    {
        private static readonly Buffer _Instance = new Buffer();

        private readonly CancellationTokenSource _CancellationTokenSource = new CancellationTokenSource();

        private Buffer()
        {
            this.StorageAccess = new SessionStorage();
            this.SettingsDir = new Dictionary<string, string>();
        }

        public static Buffer Instance
        {
            get { return _Instance; }
        }

        public SessionStorage StorageAccess { get; private set; }

        public Dictionary<string, string> SettingsDir { get; private set; }

        public CancellationToken Ct
        {
            get { return _CancellationTokenSource.Token; }
        }

        /// <summary>
        /// Nothing moves before the main window has begun the session with its login name (on the first run the
        /// activation creates the chosen folder), nor into the folder in use (the copy would fail on its own files).
        /// </summary>
        public void MoveSharedFilesFolderOnClosing(string folder)
        {
            string current = this.StorageAccess.CurrentCommonStorage.AppSharedFilesFolderPath ?? string.Empty;
            if (this.StorageAccess.CurrentSessionUserLoginName == null || string.Equals(current.TrimEnd('\\', '/'), folder.TrimEnd('\\', '/'), System.StringComparison.OrdinalIgnoreCase))
                this.SettingsDir.Remove("AppSharedFilesFolderPath_Updated");
            else
                this.SettingsDir["AppSharedFilesFolderPath_Updated"] = folder;
        }

        /// <summary>
        /// No folder in use, or it is missing or empty: on closing the chosen folder is created and taken, with nothing
        /// copied.
        /// </summary>
        public bool NothingToMove
        {
            get
            {
                string current = this.StorageAccess.CurrentCommonStorage.AppSharedFilesFolderPath;
                return string.IsNullOrEmpty(current) || !Directory.Exists(current) || !Directory.EnumerateFileSystemEntries(current).Any();
            }
        }

        public sealed class SessionStorage
        {
            public SessionStorage()
            {
                this.CurrentCommonStorage = new CommonStorage();
            }

            public string CurrentSessionUserLoginName { get; set; }

            public CommonStorage CurrentCommonStorage { get; private set; }
        }

        public sealed class CommonStorage
        {
            public string AppSharedFilesFolderPath { get; set; }
        }
    }
}
