// Stand-in for the nVLC package (Declarations), not served by any registry here.
namespace Declarations
{
    /// <summary>The state a media player is in.</summary>
    public enum MediaState
    {
        NothingSpecial,
        Playing,
        Paused,
        Stopped
    }
}
