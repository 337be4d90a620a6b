/*
 * Layout part of WebYoutubeVideoGrid_UC_ViewModel. It holds the side-panel minimum sizes, starting
 * at 120 and 160, which raise no change notification. It also holds a sub-state selector that
 * notifies on every set, even when the value is unchanged.
 */
namespace MyVideoIndex.ViewModel
{
    public partial class WebYoutubeVideoGrid_UC_ViewModel
    {
        public double SidePanel_Min_Splitter2Height { get; set; } = 120;

        public double SidePanel_Min_SplitterWidth { get; set; } = 160;

        private bool isSidePanel_CAN_BeAutoAdjusted_InnerColumsWidth = true;

        private int _Current_OnlineVideo_View_VIDEO_SubStateSelector;
        public int Current_OnlineVideo_View_VIDEO_SubStateSelector
        {
            get { return _Current_OnlineVideo_View_VIDEO_SubStateSelector; }
            set { _Current_OnlineVideo_View_VIDEO_SubStateSelector = value; NotifyPropertyChanged("Current_OnlineVideo_View_VIDEO_SubStateSelector"); }
        }
    }
}
