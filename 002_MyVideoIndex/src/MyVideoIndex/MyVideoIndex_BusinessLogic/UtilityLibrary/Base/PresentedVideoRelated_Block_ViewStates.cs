/*
 * Three display modes for a video block; ShowAsList is another name for SimpleListMode (1).
 */
namespace MyVideoIndex.UtilityLibrary.Base
{
    public enum PresentedVideoRelated_Block_ViewStates
    {
        SimpleListMode = 1,
        ThumbnailMode = 2,
        ListModeWithDetails = 3,
        ShowAsList = SimpleListMode
    }
}
