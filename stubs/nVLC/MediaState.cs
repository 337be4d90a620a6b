// Stand-in for the nVLC package (Declarations), not served by any registry here.
namespace Declarations
{
    public enum MediaState
    {
        NothingSpecial,
        Playing,
        Paused,
        Stopped
    }
}
