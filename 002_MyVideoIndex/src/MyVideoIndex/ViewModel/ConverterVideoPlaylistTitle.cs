/*
 * Turns a nullable playlist key into that playlist's title for display, querying the
 * LMatrixEntities database each time the binding converts.
 */
using System;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using CaldaZa;
using System.Windows.Controls;
using System.Windows.Data;

namespace MyVideoIndex.ViewModel
{
    public sealed class ConverterVideoPlaylistTitle : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Guid? _VideoPlaylist_Key = ((Guid?)value);

            if (_VideoPlaylist_Key == null)
                return "(" + MyVideoIndex.Resources.Resource.TitleNoVideoPlaylistSelected + ")";
            else
            {
                VideoPlaylist vp;

                using (LMatrixEntities _entityFramework = new LMatrixEntities())
                {
                    // AsNoTracking skips change tracking because the entity is only read, and the
                    // context is disposed right after this query.
                    vp = _entityFramework.VideoPlaylists.AsNoTracking().FirstOrDefault(x=>x.VideoPlaylist_Key==_VideoPlaylist_Key);
                }

                // The title is a scalar property already loaded on the entity, so reading it after
                // the context is disposed needs no database access.
                return vp.VideoPlaylist_Title;

            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null; // not needed
        }
    }
}
