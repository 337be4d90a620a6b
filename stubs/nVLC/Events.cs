// Stand-in for the nVLC package (Declarations.Events), not served by any registry here.
using System;

namespace Declarations.Events
{
    public class MediaStateChange : EventArgs
    {
        public MediaStateChange(MediaState newState)
        {
            NewState = newState;
        }

        public MediaState NewState { get; private set; }
    }

    public class MediaPlayerTimeChanged : EventArgs
    {
        public MediaPlayerTimeChanged(long newTime)
        {
            NewTime = newTime;
        }

        /// <summary>The play time in milliseconds.</summary>
        public long NewTime { get; private set; }
    }

    public class MediaPlayerPositionChanged : EventArgs
    {
        public MediaPlayerPositionChanged(float newPosition)
        {
            NewPosition = newPosition;
        }

        /// <summary>The position in the media, from 0 to 1.</summary>
        public float NewPosition { get; private set; }
    }

    public class MediaPlayerEvents
    {
        public event EventHandler<MediaStateChange> StateChanged;
        public event EventHandler<MediaPlayerTimeChanged> TimeChanged;
        public event EventHandler<MediaPlayerPositionChanged> PlayerPositionChanged;

        internal void RaiseStateChanged(object sender, MediaState newState)
        {
            StateChanged?.Invoke(sender, new MediaStateChange(newState));
        }

        internal void RaiseTimeChanged(object sender, long newTime)
        {
            TimeChanged?.Invoke(sender, new MediaPlayerTimeChanged(newTime));
        }

        internal void RaisePlayerPositionChanged(object sender, float newPosition)
        {
            PlayerPositionChanged?.Invoke(sender, new MediaPlayerPositionChanged(newPosition));
        }
    }
}
