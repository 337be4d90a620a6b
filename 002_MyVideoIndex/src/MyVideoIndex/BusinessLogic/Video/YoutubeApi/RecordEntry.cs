/*
 * Holds a download path, a category, and a process id, name and three argument strings, each
 * exposed through a read-only property whose setter is private.
 */
namespace Records
{
    internal class RecordEntry
    {
        private object _YoutubeDLCompleted;
        private string _DownloadPath;
        private int _process_id;
        private string _process_name;
        private string _process_show_arg;
        private string _process_start_arg;
        private string _process_end_arg;
        private string _Category;

        /// <summary>
        /// The constructor body is empty and the YTDL argument is never stored, so a new instance
        /// reports null for every string property and zero for ProcessId.
        /// </summary>
        public RecordEntry(string YTDL)
        {
        }

        public string DownloadPath
        {
            get { return _DownloadPath; }
            private set { _DownloadPath = value; }
        }

        public int ProcessId
        {
            get { return _process_id; }
            private set { _process_id = value; }
        }

        public string ProcessName
        {
            get { return _process_name; }
            private set { _process_name = value; }
        }

        public string ProcessShowArg
        {
            get { return _process_show_arg; }
            private set { _process_show_arg = value; }
        }

        public string ProcessStartArg
        {
            get { return _process_start_arg; }
            private set { _process_start_arg = value; }
        }

        public string ProcessEndArg
        {
            get { return _process_end_arg; }
            private set { _process_end_arg = value; }
        }

        public string Category
        {
            get { return _Category; }
            private set { _Category = value; }
        }

        /// <summary>
        /// Apply ignores its argument and changes no field, so the property values stay the same
        /// after a call.
        /// </summary>
        public void Apply(string value)
        {
        }
    }
}
