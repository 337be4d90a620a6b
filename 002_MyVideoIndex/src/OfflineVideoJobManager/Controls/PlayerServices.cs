namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    using System;
    using System.IO;
    using System.Xml.Serialization;

    public static class StateManagerServices
    {
        private static readonly object StateLock = new object();

        public static PlayerState Current { get; private set; } = new PlayerState();

        public static string StateFilePathName { get; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MyVideoIndex", "PlayerState.xml");

        public static void SyncStateManager()
        {
            lock (StateLock)
            {
                bool read = false;
                if (File.Exists(StateFilePathName))
                {
                    try
                    {
                        using (FileStream stream = File.OpenRead(StateFilePathName))
                            Current = (PlayerState)new XmlSerializer(typeof(PlayerState)).Deserialize(stream) ?? new PlayerState();
                        read = true;
                    }
                    catch (InvalidOperationException)
                    {
                        // A state file that does not read is written anew.
                    }
                }
                if (!read) Write();
            }
        }

        /// <summary>
        /// The change and the write go under the lock that SyncStateManager takes, so that a
        /// state read from disk meanwhile does not lose the change.
        /// </summary>
        public static void Save(Action<PlayerState> change)
        {
            lock (StateLock)
            {
                change(Current);
                Write();
            }
        }

        private static void Write()
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(StateFilePathName));
                using (FileStream stream = File.Create(StateFilePathName))
                    new XmlSerializer(typeof(PlayerState)).Serialize(stream, Current);
            }
            catch (IOException)
            {
                // The state is kept in memory while the file can't be written.
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }

    public class PlayerState
    {
        public string LastVideoID { get; set; }

        public bool IsMute { get; set; }
    }

    public static class PlayServices
    {
        public static bool GoesOnWithPlayerVideo(Declarations.MediaState state, string playerVideo, string video)
        {
            return (state == Declarations.MediaState.Paused || state == Declarations.MediaState.Playing) && playerVideo == video;
        }
    }

    public static class CoreServices
    {
        /// <summary>
        /// Nothing to load: each player makes its own VLC player (the full-screen viewer's takes the mute setting from the state).
        /// </summary>
        public static void LoadVLC()
        {
        }
    }
}
