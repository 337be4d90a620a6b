/*
 * Holds the status bar's player state in one shared instance: whether the audio/video controls are
 * enabled, play or pause, mute, and a volume kept within 0 to 100. Each setter raises change
 * notification even when the value has not changed. The two slider mouse handlers turn the
 * controls off on press and back on when the button is released, so they must be wired as a pair;
 * a press with no matching release leaves the controls off. Settings are read through
 * UserConfigTable, which joins a section and a key with a dot to look up appSettings.
 */
using System.Configuration;
using System.Windows.Input;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel
{
    public class NonStatic_StatusBar_ViewModel : ObservableObject_Base
    {
        /// <summary>
        /// Built eagerly by the static initializer. The constructor is public, so other code can
        /// still create separate instances that bindings to Instance will not see.
        /// </summary>
        private static readonly NonStatic_StatusBar_ViewModel _Instance = new NonStatic_StatusBar_ViewModel();

        public static NonStatic_StatusBar_ViewModel Instance
        {
            get { return _Instance; }
        }

        private bool _AudioVideoControls_Enabled;
        public bool AudioVideoControls_Enabled
        {
            get { return _AudioVideoControls_Enabled; }
            set { _AudioVideoControls_Enabled = value; RaisePropertyChanged("AudioVideoControls_Enabled"); }
        }

        private bool _PlayButtonsYN = true;
        /// <summary>
        /// True while the play button shows (the player is paused), false while pause shows.
        /// </summary>
        public bool PlayButtonsYN
        {
            get { return _PlayButtonsYN; }
            set { _PlayButtonsYN = value; RaisePropertyChanged("PlayButtonsYN"); }
        }

        private bool _MuteToggleButtonStatus;
        public bool MuteToggleButtonStatus
        {
            get { return _MuteToggleButtonStatus; }
            set { _MuteToggleButtonStatus = value; RaisePropertyChanged("MuteToggleButtonStatus"); }
        }

        private double _VideoVolumeSlider_Value = 50;
        public double VideoVolumeSlider_Value
        {
            get { return _VideoVolumeSlider_Value; }
            set
            {
                // Clamps the value: -5 becomes 0, 130 becomes 100, and 42.5 stays as it is. NaN
                // passes through unchanged because both comparisons are false for it.
                _VideoVolumeSlider_Value = value < 0 ? 0 : (value > 100 ? 100 : value);
                RaisePropertyChanged("VideoVolumeSlider_Value");
            }
        }

        public void AudioVideoSlider_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            AudioVideoControls_Enabled = false;
        }

        public void AudioVideoSlider_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            AudioVideoControls_Enabled = true;
        }

        public UserConfigTable GetUserConfigTable
        {
            get { return UserConfigTable.Instance; }
        }
    }

    public class UserConfigTable
    {
        internal static readonly UserConfigTable Instance = new UserConfigTable();

        public string KeyValueString(string section, string key)
        {
            // Section "Player" with key "Volume" looks up the appSettings key "Player.Volume". A
            // missing key gives null.
            return ConfigurationManager.AppSettings[section + "." + key];
        }
    }
}
