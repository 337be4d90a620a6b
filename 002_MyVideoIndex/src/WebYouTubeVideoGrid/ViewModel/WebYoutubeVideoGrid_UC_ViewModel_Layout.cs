namespace MyVideoIndex.ViewModel
{
    public partial class WebYoutubeVideoGrid_UC_ViewModel
    {
        /// <summary>
        /// Height of the side panel's rows while it can't size them itself.
        /// </summary>
        public double SidePanel_Min_Splitter2Height { get; set; } = 120;

        /// <summary>
        /// Width of the side panel's columns while it can't size them itself.
        /// </summary>
        public double SidePanel_Min_SplitterWidth { get; set; } = 160;

        /// <summary>
        /// True while the side panel sizes its inner columns itself.
        /// </summary>
        private bool isSidePanel_CAN_BeAutoAdjusted_InnerColumsWidth = true;

        private int _Current_OnlineVideo_View_VIDEO_SubStateSelector;
        /// <summary>
        /// What the online view shows: an OnlineVideo_View_VIDEO_SubStateSelector value.
        /// </summary>
        public int Current_OnlineVideo_View_VIDEO_SubStateSelector
        {
            get { return _Current_OnlineVideo_View_VIDEO_SubStateSelector; }
            set { _Current_OnlineVideo_View_VIDEO_SubStateSelector = value; NotifyPropertyChanged("Current_OnlineVideo_View_VIDEO_SubStateSelector"); }
        }
    }
}
