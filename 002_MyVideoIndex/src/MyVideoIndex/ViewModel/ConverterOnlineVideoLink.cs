/*
 * Produces an online link for the playlist currently selected in the application and ignores the
 * bound value. The selected key comes from the crossCutting singleton, and the playlist row is
 * read through a new LMatrixEntities context. If the playlist's online flag is set, its stored
 * link is returned; otherwise FunctionAllDownloads supplies one. With no selection the result is
 * an empty string.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Data.Entity;
using System.Linq;
using CaldaZa;
using System.Globalization;
using MyCSharp;

namespace MyVideoIndex.ViewModel
{
    public class ConverterOnlineVideoLink : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            string _VideoOnlineLink ="";
            Guid? _VideoPlaylist_Key;

            // The key is read from shared state, not from the binding, so the converter reruns
            // only when the binding's own source changes.
            _VideoPlaylist_Key = crossCutting.Instance.ApplicationIdentifier.SelectedVideoPlaylist_Key;

            if (_VideoPlaylist_Key != null)
            {
                VideoPlaylist playlist;

                using (LMatrixEntities _entityFramework = new LMatrixEntities())
                {
                    // FirstOrDefault yields null when no playlist has this key.
                    playlist = _entityFramework.VideoPlaylists.FirstOrDefault(x => x.VideoPlaylist_Key == _VideoPlaylist_Key);

                    if (playlist.VideoPlaylist_OnlineFlag == true)
                        _VideoOnlineLink = playlist.VideoPlaylist_OnlineLink;
                    else
                    {
                        //
                        //  This call may take a couple of seconds...
                        //
                        _VideoOnlineLink = FunctionAllDownloads.CheckIfPlaylistIsCurrentlyPlayed(_VideoPlaylist_Key);
                    }
                }
            }
            return _VideoOnlineLink;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null; // not needed
        }
    }
}
