// Stand-in for the nVLC package (Implementation), not served by any registry here.
using System.Collections.Generic;
using Declarations;
using Declarations.Events;
using Declarations.Media;

namespace Implementation
{
    public class MediaPlayer
    {
        private readonly Queue<MediaItem> _Queue = new Queue<MediaItem>();
        private MediaItem _CurrentItem;
        private MediaState _State = MediaState.NothingSpecial;
        private long _Time;

        public MediaPlayer()
        {
            Events = new MediaPlayerEvents();
        }

        public MediaPlayerEvents Events { get; private set; }

        public AudioProperties Audio { get; } = new AudioProperties();

        /// <summary>The play time in milliseconds.</summary>
        public long Time
        {
            get { return _Time; }
            set
            {
                _Time = value;
                Events.RaiseTimeChanged(this, value);
            }
        }

        public MediaItem CreateMediaItem(string path)
        {
            return new MediaItem(path);
        }

        public void QueueItem(MediaItem item)
        {
            _Queue.Enqueue(item);
        }

        /// <summary>
        /// Play only takes the next queued item and raises a state change. Time never advances by
        /// itself, whereas libVLC's player moves time and position forward as media plays.
        /// </summary>
        public void Play()
        {
            if (_State != MediaState.Paused || _CurrentItem == null)
            {
                if (_Queue.Count == 0)
                    return;
                _CurrentItem = _Queue.Dequeue();
                Time = 0;
            }
            SetState(MediaState.Playing);
        }

        public void Pause()
        {
            if (_State == MediaState.Playing)
                SetState(MediaState.Paused);
        }

        public void Stop()
        {
            if (_CurrentItem == null)
                return;
            Time = 0;
            Events.RaisePlayerPositionChanged(this, 0f);
            SetState(MediaState.Stopped);
        }

        /// <summary>Decoding nothing, the player has no frame to write as a snapshot.</summary>
        public void TakeSnapshot()
        {
        }

        private void SetState(MediaState state)
        {
            _State = state;
            Events.RaiseStateChanged(this, state);
        }
    }

    public class AudioProperties
    {
        public bool IsMute { get; set; }
    }
}
