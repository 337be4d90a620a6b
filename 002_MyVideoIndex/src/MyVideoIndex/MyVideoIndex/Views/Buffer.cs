namespace MyVideoIndex.Views
{
    using System.Collections.Generic;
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
        /// Nothing moves before the start has set the session's folder (on the first run the activation creates the
        /// chosen folder), nor into the folder in use (the copy would fail on its own files).
        /// </summary>
        public void MoveSharedFilesFolderOnClosing(string folder)
        {
            string current = this.StorageAccess.CurrentCommonStorage.AppSharedFilesFolderPath;
            if (string.IsNullOrEmpty(current) || string.Equals(current.TrimEnd('\\', '/'), folder.TrimEnd('\\', '/'), System.StringComparison.OrdinalIgnoreCase))
                this.SettingsDir.Remove("AppSharedFilesFolderPath_Updated");
            else
                this.SettingsDir["AppSharedFilesFolderPath_Updated"] = folder;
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
