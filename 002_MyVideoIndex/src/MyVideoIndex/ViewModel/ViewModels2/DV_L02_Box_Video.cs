/*
 * Adds to DV_L02_Box a check that an online video ID is present, and copies the stored voice level
 * and mute flag into fields.
 */
namespace MyVideoIndex.ViewModel.ViewModels2
{
    public partial class DV_L02_Box
    {
        public bool OnlineVideoValid
        {
            get { return _documentVideo_L02 != null && !string.IsNullOrEmpty(_documentVideo_L02.OnlineVideoID); }
        }

        private void Work1()
        {
            _lastVoiceValue = _documentVideo_L02.LastVoiceValue;
            _mutedYN = _documentVideo_L02.MutedYN;
        }
    }
}
