/*
 * Playlist record: a GUID key, a title, and an online flag with its link, where the flag may be
 * null.
 */
using System;

namespace CaldaZa
{
    public class VideoPlaylist
    {
        public Guid VideoPlaylist_Key { get; set; }
        public string VideoPlaylist_Title { get; set; }
        public bool? VideoPlaylist_OnlineFlag { get; set; }
        public string VideoPlaylist_OnlineLink { get; set; }
    }
}
