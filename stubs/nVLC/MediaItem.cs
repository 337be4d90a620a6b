// Stand-in for the nVLC package (Declarations.Media), not served by any registry here.
namespace Declarations.Media
{
    public class MediaItem
    {
        internal MediaItem(string path)
        {
            Path = path;
        }

        internal string Path { get; private set; }
    }
}
